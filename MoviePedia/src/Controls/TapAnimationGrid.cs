using Xamarin.Forms;

namespace MoviePedia.Controls
{
    /// <summary>
    /// A grid that holds the Tapped flag the pages set.
    /// </summary>
    public class TapAnimationGrid : Grid
    {
        public static readonly BindableProperty TappedProperty =
            BindableProperty.Create(nameof(Tapped), typeof(bool), typeof(TapAnimationGrid), false);

        public bool Tapped
        {
            get => (bool)GetValue(TappedProperty);
            set => SetValue(TappedProperty, value);
        }
    }
}
