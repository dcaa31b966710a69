// Stand-in for Syncfusion's SfEffectsView (Syncfusion.Core.XForms): a ContentView that only records its touch effects.
using Xamarin.Forms;

namespace Syncfusion.XForms.EffectsView
{
    public enum SfEffects
    {
        None,
        Ripple,
        Scale
    }

    public class SfEffectsView : ContentView
    {
        public static readonly BindableProperty RippleColorProperty = BindableProperty.Create(nameof(RippleColor), typeof(Color), typeof(SfEffectsView), Color.Default);
        public static readonly BindableProperty TouchDownEffectsProperty = BindableProperty.Create(nameof(TouchDownEffects), typeof(SfEffects), typeof(SfEffectsView), SfEffects.Ripple);

        public Color RippleColor
        {
            get => (Color)GetValue(RippleColorProperty);
            set => SetValue(RippleColorProperty, value);
        }

        public SfEffects TouchDownEffects
        {
            get => (SfEffects)GetValue(TouchDownEffectsProperty);
            set => SetValue(TouchDownEffectsProperty, value);
        }
    }
}
