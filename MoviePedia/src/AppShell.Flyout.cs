/*
 * Builds the app shell's flyout header and footer in code. The header is a fixed-height grid
 * filled with a banner image. The footer is a horizontal bar with attribution text and a logo.
 * Each call returns a new view, and colors use dynamic resources so they follow resource changes
 * at runtime.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MoviePedia.Views.Movies;
using MoviePedia.Views.TvShows;
using MoviePedia.Views.Person;

namespace MoviePedia
{
    public partial class AppShell : Xamarin.Forms.Shell
    {
        private static View CreateFlyoutHeader()
        {
            var header = new Grid
            {
                Padding = new Thickness(0),
                HeightRequest = 200,
                Margin = new Thickness(0)
            };
            // A dynamic resource is resolved by key from the resource dictionaries and re-applied
            // if that entry is replaced later.
            header.SetDynamicResource(VisualElement.BackgroundColorProperty, "Gray-Bg");

            // AspectFill scales the image to cover the whole 200-unit-high grid, cropping the
            // overflow rather than letterboxing.
            header.Children.Add(new Image
            {
                Aspect = Aspect.AspectFill,
                Source = "header.jpg",
                Opacity = 1
            });

            return header;
        }

        private static View CreateFlyoutFooter()
        {
            var footer = new StackLayout
            {
                Spacing = 10,
                Padding = new Thickness(10),
                Orientation = StackOrientation.Horizontal
            };
            footer.SetDynamicResource(VisualElement.BackgroundColorProperty, "Gray-100");

            // StartAndExpand makes the label claim the spare horizontal space, which pushes the
            // logo to the right edge.
            var poweredBy = new Label
            {
                Text = "Powered by TMDB",
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.Center
            };
            poweredBy.SetDynamicResource(Label.TextColorProperty, "Gray-700");
            footer.Children.Add(poweredBy);

            // AspectFit keeps the whole logo visible within the 60-unit height request, scaling it
            // without cropping.
            footer.Children.Add(new Image
            {
                HorizontalOptions = LayoutOptions.End,
                HeightRequest = 60,
                Source = "tmdb.png",
                Aspect = Aspect.AspectFit
            });

            return footer;
        }
    }
}
