// Stand-in for Plugin.MtAdmob (CrossMTAdmob settings and the MTAdView banner): it keeps the settings and shows no ads.
using Xamarin.Forms;

namespace MarcTron.Plugin
{
    public interface IMTAdmob
    {
        bool UserPersonalizedAds { get; set; }

        bool ComplyWithFamilyPolicies { get; set; }

        bool UseRestrictedDataProcessing { get; set; }

        string AdsId { get; set; }
    }

    public static class CrossMTAdmob
    {
        public static IMTAdmob Current { get; } = new MTAdmobSettings();

        private sealed class MTAdmobSettings : IMTAdmob
        {
            public bool UserPersonalizedAds { get; set; }

            public bool ComplyWithFamilyPolicies { get; set; }

            public bool UseRestrictedDataProcessing { get; set; }

            public string AdsId { get; set; }
        }
    }
}

namespace MarcTron.Plugin.Controls
{
    public class MTAdView : View
    {
        public static readonly BindableProperty AdsIdProperty = BindableProperty.Create(nameof(AdsId), typeof(string), typeof(MTAdView), null);

        public string AdsId { get => (string)GetValue(AdsIdProperty); set => SetValue(AdsIdProperty, value); }

        /// <summary>Does nothing: there are no ads here.</summary>
        public void Show()
        {
        }
    }
}
