// Stand-in for Syncfusion's SfSwitch and its Cupertino settings (Syncfusion.Buttons.XForms): IsOn two-way, "On"/"Off" visual states.
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    public enum SwitchType
    {
        Default,
        Cupertino
    }

    public class SfSwitch : View
    {
        public static readonly BindableProperty IsOnProperty = BindableProperty.Create(nameof(IsOn), typeof(bool?), typeof(SfSwitch), false, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((SfSwitch)b).ChangeVisualState());
        public static readonly BindableProperty AllowIndeterminateStateProperty = BindableProperty.Create(nameof(AllowIndeterminateState), typeof(bool), typeof(SfSwitch), false);
        public static readonly BindableProperty VisualTypeProperty = BindableProperty.Create(nameof(VisualType), typeof(SwitchType), typeof(SfSwitch), SwitchType.Default);
        public static readonly BindableProperty SwitchSettingsProperty = BindableProperty.Create(nameof(SwitchSettings), typeof(object), typeof(SfSwitch), null,
            propertyChanged: (b, o, n) => { if (n is Element settings) settings.Parent = (Element)b; });

        public bool? IsOn { get => (bool?)GetValue(IsOnProperty); set => SetValue(IsOnProperty, value); }

        public bool AllowIndeterminateState { get => (bool)GetValue(AllowIndeterminateStateProperty); set => SetValue(AllowIndeterminateStateProperty, value); }

        public SwitchType VisualType { get => (SwitchType)GetValue(VisualTypeProperty); set => SetValue(VisualTypeProperty, value); }

        public object SwitchSettings { get => GetValue(SwitchSettingsProperty); set => SetValue(SwitchSettingsProperty, value); }

        /// <summary>Goes to the "On" or "Off" state (the manager calls this too when the state groups are set).</summary>
        protected override void ChangeVisualState()
        {
            VisualStateManager.GoToState(this, IsOn == true ? "On" : "Off");
        }
    }

    /// <summary>Marks settings for the switch's on state.</summary>
    public class OnState
    {
    }

    /// <summary>Marks settings for the switch's off state.</summary>
    public class OffState
    {
    }

    /// <summary>The colours of a switch; an Element so {DynamicResource} resolves once the switch holds it.</summary>
    public class SwitchSettingsBase : Element
    {
        public static readonly BindableProperty ThumbBorderColorProperty = BindableProperty.Create(nameof(ThumbBorderColor), typeof(Color), typeof(SwitchSettingsBase), Color.Default);
        public static readonly BindableProperty ThumbColorProperty = BindableProperty.Create(nameof(ThumbColor), typeof(Color), typeof(SwitchSettingsBase), Color.Default);
        public static readonly BindableProperty TrackBorderColorProperty = BindableProperty.Create(nameof(TrackBorderColor), typeof(Color), typeof(SwitchSettingsBase), Color.Default);
        public static readonly BindableProperty TrackColorProperty = BindableProperty.Create(nameof(TrackColor), typeof(Color), typeof(SwitchSettingsBase), Color.Default);

        public Color ThumbBorderColor { get => (Color)GetValue(ThumbBorderColorProperty); set => SetValue(ThumbBorderColorProperty, value); }

        public Color ThumbColor { get => (Color)GetValue(ThumbColorProperty); set => SetValue(ThumbColorProperty, value); }

        public Color TrackBorderColor { get => (Color)GetValue(TrackBorderColorProperty); set => SetValue(TrackBorderColorProperty, value); }

        public Color TrackColor { get => (Color)GetValue(TrackColorProperty); set => SetValue(TrackColorProperty, value); }
    }

    public class CupertinoSwitchSettings<T> : SwitchSettingsBase
    {
    }
}
