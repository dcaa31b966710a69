using Xamarin.Forms;

namespace MoviePedia.Models
{
    /// <summary>
    /// Sizes that popups pick through x:Static.
    /// </summary>
    public static class PopupSize
    {
        public static Size Small { get; } = new Size(300, 300);
    }
}
