// Stand-in for Xamarin.CommunityToolkit's popups (BasePopup, Popup, ShowPopup): with no screen, shown popups are kept in PopupHost.Open.
using System.Collections.Generic;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views
{
    [ContentProperty(nameof(Content))]
    public class BasePopup : VisualElement
    {
        public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(BasePopup), null,
            propertyChanged: (b, o, n) =>
            {
                if (n is View view)
                {
                    view.Parent = (Element)b;
                }
            });
        public static readonly BindableProperty SizeProperty = BindableProperty.Create(nameof(Size), typeof(Size), typeof(BasePopup), default(Size));

        public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }

        public Size Size { get => (Size)GetValue(SizeProperty); set => SetValue(SizeProperty, value); }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (Content != null)
            {
                SetInheritedBindingContext(Content, BindingContext);
            }
        }
    }

    public class Popup : BasePopup
    {
        public void Dismiss(object result)
        {
            PopupHost.Open.Remove(this);
        }
    }

    /// <summary>The popups being shown, oldest first; the device stand-in renders the last one.</summary>
    public static class PopupHost
    {
        public static List<BasePopup> Open { get; } = new List<BasePopup>();
    }
}

namespace Xamarin.CommunityToolkit.Extensions
{
    public static class NavigationExtensions
    {
        public static void ShowPopup(this INavigation navigation, BasePopup popup)
        {
            popup.Parent = Application.Current;
            PopupHost.Open.Add(popup);
        }
    }
}
