/*
 * Builds a data template that shows a remote image, looked up by each item's bound file path,
 * inside a bordered frame that scales when touched. Each time the template creates an item, it
 * makes a new image, source, grid, border and effects view for that item alone.
 */
using MoviePedia.PageViewModels;
using Syncfusion.XForms.Border;
using Syncfusion.XForms.EffectsView;
using System;
using TMDbLib.Objects.General;
using TMDbLib.Objects.People;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views
{
    public partial class PersonPage : ContentPage
    {
        #region Private Methods

        private static DataTemplate CreateImageTemplate()
        {
            return new DataTemplate(() =>
            {
                var image = new Image
                {
                    Aspect = Aspect.AspectFill
                };
                Grid.SetRow(image, 0);
                image.SetDynamicResource(VisualElement.BackgroundColorProperty, "Gray-500");

                // Downloaded images are kept in the cache for one day before they are fetched
                // again.
                var imageSource = new UriImageSource
                {
                    CachingEnabled = true,
                    CacheValidity = TimeSpan.FromDays(1)
                };
                // OnIdiom converts implicitly to the value for the running device, so phones
                // request the w300 size and tablets and any other idiom, such as desktop, w500.
                string imageUrlFormat = new OnIdiom<string>
                {
                    Phone = "https://image.tmdb.org/t/p/w300/{0}",
                    Default = "https://image.tmdb.org/t/p/w500/{0}"
                };
                imageSource.SetBinding(UriImageSource.UriProperty,
                    new Binding(nameof(ImageData.FilePath), stringFormat: imageUrlFormat));
                image.Source = imageSource;

                var grid = new Grid();
                grid.Children.Add(image);

                // The corner radius sets two corners to 10 and the other two to 0.
                var border = new SfBorder
                {
                    BorderWidth = 1,
                    CornerRadius = new Thickness(10, 10, 0, 0),
                    Content = grid
                };
                border.SetDynamicResource(SfBorder.BorderColorProperty, "Gray-Bg");

                // The outermost view wraps the whole bordered image, so a touch-down scales all of
                // it.
                var effectsView = new SfEffectsView
                {
                    TouchDownEffects = SfEffects.Scale,
                    Content = border
                };
                effectsView.SetDynamicResource(SfEffectsView.RippleColorProperty, "Gray-300");

                return effectsView;
            });
        }

        #endregion
    }
}
