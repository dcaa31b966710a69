using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using MoviePedia.Models;
using MoviePedia.Services;
using MoviePedia.Styles;
using MoviePedia.Themes;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MoviePedia.PageViewModels
{
    /// <summary>
    /// The language and dark-mode choices; Save keeps them in Preferences ("language",
    /// "darkmode") and applies them at once.
    /// </summary>
    public class SettingViewModel : BaseViewModel
    {
        private Language selectedLanguage;
        private bool darkMode;

        public SettingViewModel()
        {
            var current = LocalizationResourceManager.Current.CurrentCulture.TwoLetterISOLanguageName;
            SelectedLanguage = SupportedLanguages.FirstOrDefault(l => l.CI == current) ?? SupportedLanguages[0];
            DarkMode = Preferences.Get("darkmode", true);
            SaveSettingsCommand = new Command(Save);
        }

        public List<Language> SupportedLanguages { get; } = new List<Language>
        {
            new Language("English", "en"),
            new Language("العربية", "ar")
        };

        public Language SelectedLanguage
        {
            get => selectedLanguage;
            set => SetProperty(ref selectedLanguage, value);
        }

        public bool DarkMode
        {
            get => darkMode;
            set => SetProperty(ref darkMode, value);
        }

        public ICommand SaveSettingsCommand { get; }

        /// <summary>
        /// Merges DarkTheme or LightTheme in place of whichever theme is merged now.
        /// </summary>
        public static void ApplyTheme(bool dark)
        {
            var dictionaries = Application.Current.Resources.MergedDictionaries;
            foreach (var theme in dictionaries.Where(d => d is DarkTheme || d is LightTheme).ToList())
                dictionaries.Remove(theme);
            dictionaries.Add(dark ? (ResourceDictionary)new DarkTheme() : new LightTheme());
        }

        /// <summary>
        /// For a right-to-left language RTLStyles' label styles and arrows replace the left-to-right ones.
        /// </summary>
        public static void ApplyDirectionStyles(bool rtl)
        {
            var dictionaries = Application.Current.Resources.MergedDictionaries;
            foreach (var styles in dictionaries.OfType<RTLStyles>().ToList())
                dictionaries.Remove(styles);
            if (rtl)
                dictionaries.Add(new RTLStyles());
        }

        private void Save()
        {
            Preferences.Set("language", SelectedLanguage.CI);
            Preferences.Set("darkmode", DarkMode);

            var culture = CultureInfo.GetCultureInfo(SelectedLanguage.CI);
            LocalizationResourceManager.Current.CurrentCulture = culture;
            ApplyTheme(DarkMode);
            ApplyDirectionStyles(culture.TextInfo.IsRightToLeft);
            if (Device.RuntimePlatform == "Android")
                DependencyService.Get<ILayoutRenderer>().SetLayoutDirection(culture.TextInfo.IsRightToLeft);
        }
    }
}
