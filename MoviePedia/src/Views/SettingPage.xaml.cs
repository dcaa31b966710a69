/*
 * Code-behind for a settings page that loads its compiled XAML layout and mirrors it for
 * right-to-left cultures.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingPage : ContentPage
    {
        public SettingPage()
        {
            InitializeComponent();

            // Set after InitializeComponent, from the culture current at construction; any culture
            // not marked right-to-left gets LeftToRight.
            FlowDirection = Xamarin.CommunityToolkit.Helpers.LocalizationResourceManager.Current.CurrentCulture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
        }
    }
}
