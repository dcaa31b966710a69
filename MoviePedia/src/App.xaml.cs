/*
 * Sets the app up at startup: it starts the community toolkit, sets the ad plugin's options,
 * points localization at the app's resource strings, restores the saved language and theme, then
 * builds the shell and, on Android, sets the layout direction from the culture. Order matters
 * here. The resource manager is initialized before LoadSettings assigns its culture. The shell is
 * created only after the theme and direction styles are applied.
 */
using System.Globalization;
using MarcTron.Plugin;
using MoviePedia.PageViewModels;
using MoviePedia.Services;
using Syncfusion.Licensing;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            new Xamarin.CommunityToolkit.Initializer.XCTInitCaller().CallInit();

            SyncfusionLicenseProvider.RegisterLicense("YOUR_SYNCFUSION_LICENSE_KEY");
            CrossMTAdmob.Current.UserPersonalizedAds = true;
            CrossMTAdmob.Current.ComplyWithFamilyPolicies = true;
            CrossMTAdmob.Current.UseRestrictedDataProcessing = true;
            CrossMTAdmob.Current.AdsId = Models.Ads.Banner1;
            Models.Ads.IsVisible = true;

            //we need to initialize the resource manager so it knows what strings to use and the current culture for localization
            LocalizationResourceManager.Current.Init(MoviePedia.Resources.AppResources.ResourceManager);
            LoadSettings();
            MainPage = new AppShell();
            // Direction comes from the culture set in LoadSettings, so this must run after it.
            if (Device.RuntimePlatform == "Android")
                DependencyService.Get<ILayoutRenderer>().SetLayoutDirection(LocalizationResourceManager.Current.CurrentCulture.TextInfo.IsRightToLeft);
        }
        /// <summary>
        /// Reads the saved language (default "en") and dark-mode flag (default true) from
        /// preferences; a stored name that is not a valid culture makes GetCultureInfo throw.
        /// </summary>
        void LoadSettings()
        {
            LocalizationResourceManager.Current.CurrentCulture = CultureInfo.GetCultureInfo(Preferences.Get("language", "en"));
            SettingViewModel.ApplyTheme(Preferences.Get("darkmode", true));
            // Uses the culture just set, so a right-to-left language such as Arabic passes true
            // here.
            SettingViewModel.ApplyDirectionStyles(LocalizationResourceManager.Current.CurrentCulture.TextInfo.IsRightToLeft);
        }
        protected override void OnStart()
        {

        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}
