using MoviePedia.PageViewModels;
using Syncfusion.XForms.Border;
using System;
using System.Linq;
using TMDbLib.Objects.Search;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.Movies
{
    public partial class MoviePage : ContentPage
    {
        MovieViewModel movieViewModel;

        DataTemplate CreateSearchMovieTemplate()
        {
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    RowSpacing = 6,
                    RowDefinitions = { new RowDefinition { Height = GridLength.Star } }
                };

                var border = new SfBorder
                {
                    BorderWidth = 1,
                    CornerRadius = new Thickness(10, 0)
                };
                border.SetDynamicResource(SfBorder.BorderColorProperty, "Gray-Bg");

                var poster = new Image
                {
                    Aspect = Aspect.AspectFill
                };
                poster.SetDynamicResource(VisualElement.BackgroundColorProperty, "Gray-200");

                string posterFormat;
                if (Device.Idiom == TargetIdiom.Phone)
                    posterFormat = "https://image.tmdb.org/t/p/w300/{0}";
                else
                    posterFormat = "https://image.tmdb.org/t/p/w500/{0}";

                var posterSource = new UriImageSource
                {
                    CachingEnabled = true,
                    CacheValidity = TimeSpan.FromDays(1)
                };
                posterSource.SetBinding(UriImageSource.UriProperty, new Binding(nameof(SearchMovie.PosterPath), stringFormat: posterFormat));
                poster.Source = posterSource;

                var tap = new TapGestureRecognizer();
                tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("MovieCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(MovieViewModel))));
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(SearchMovie.Id)));
                poster.GestureRecognizers.Add(tap);

                border.Content = poster;
                grid.Children.Add(border);

                var icon = new Label
                {
                    InputTransparent = true,
                    Margin = new Thickness(0, 2),
                    FontFamily = "FontIcons",
                    FontSize = 18,
                    HorizontalOptions = LayoutOptions.Center,
                    Text = (string)(Resources != null && Resources.TryGetValue("MagnifyingGlass", out var glyph)
                        ? glyph
                        : Application.Current.Resources["MagnifyingGlass"]),
                    VerticalOptions = LayoutOptions.Center
                };
                icon.SetDynamicResource(Label.TextColorProperty, "Gray-900");
                grid.Children.Add(icon);

                return grid;
            });
        }
    }
}
