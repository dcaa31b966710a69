namespace MoviePedia.Models
{
    /// <summary>
    /// Ad unit ids of the banners and whether ads are shown; XAML reads them through x:Static.
    /// </summary>
    public static class Ads
    {
        public static string Banner1 { get; set; } = "YOUR_ADMOB_BANNER1_ID";

        public static string Banner2 { get; set; } = "YOUR_ADMOB_BANNER2_ID";

        public static bool IsVisible { get; set; }
    }
}
