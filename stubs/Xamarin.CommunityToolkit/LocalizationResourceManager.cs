// Stand-in for Xamarin.CommunityToolkit's LocalizationResourceManager: the app's strings for the current culture, bindable by indexer.
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace Xamarin.CommunityToolkit.Helpers
{
    public class LocalizationResourceManager : INotifyPropertyChanged
    {
        private ResourceManager resourceManager;
        private CultureInfo currentCulture = CultureInfo.CurrentUICulture;

        public static LocalizationResourceManager Current { get; } = new LocalizationResourceManager();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Setting it also sets CultureInfo.CurrentUICulture and refreshes every binding on this manager.</summary>
        public CultureInfo CurrentCulture
        {
            get => currentCulture;
            set
            {
                currentCulture = value;
                CultureInfo.CurrentUICulture = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
            }
        }

        /// <summary>The string for <paramref name="text"/> in CurrentCulture, or the key itself when there is none.</summary>
        public string this[string text] => resourceManager?.GetString(text, CurrentCulture) ?? text;

        public void Init(ResourceManager resource)
        {
            resourceManager = resource;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
        }
    }
}
