/*
 * Builds the item template for a TV show list: a bordered, cached poster image whose address is
 * formed from the item's PosterPath, with an icon label stacked over it in the grid's default
 * cell. Tapping the poster runs the TvCommand of the nearest ancestor whose binding context is a
 * TvShowViewModel, passing the item's Id. Colors come from dynamic resources, so they follow
 * resource changes at runtime.
 */
using System;
using MoviePedia.PageViewModels;
using Syncfusion.XForms.Border;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MoviePedia.Views.TvShows
{
    public partial class TvShowPage : ContentPage
    {
        private DataTemplate CreateTvShowItemTemplate()
        {
            // The factory runs once per item the list creates, so each item gets its own controls,
            // bound to that item's context.
            return new DataTemplate(() =>
            {
                var grid = new Grid { RowSpacing = 6 };

                var border = new SfBorder
                {
                    BorderWidth = 1,
                    CornerRadius = new Thickness(10, 0)
                };
                border.SetDynamicResource(SfBorder.BorderColorProperty, "Gray-Bg");

                var poster = new Image { Aspect = Aspect.AspectFill };
                poster.SetDynamicResource(VisualElement.BackgroundColorProperty, "Gray-200");

                // Phones get the w300 poster size; tablets and every other idiom get w500.
                string posterFormat = Device.Idiom == TargetIdiom.Phone
                    ? "https://image.tmdb.org/t/p/w300/{0}"
                    : "https://image.tmdb.org/t/p/w500/{0}";

                var posterSource = new UriImageSource
                {
                    CachingEnabled = true,
                    CacheValidity = TimeSpan.FromDays(1)
                };
                // stringFormat puts PosterPath into {0}; for example, "abc.jpg" on a phone gives
                // ".../w300/abc.jpg".
                posterSource.SetBinding(UriImageSource.UriProperty, new Binding("PosterPath", stringFormat: posterFormat));
                poster.Source = posterSource;

                var tap = new TapGestureRecognizer();
                // The item's own context is the show, so the command must be looked up on an
                // ancestor's TvShowViewModel.
                tap.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding("TvCommand",
                        source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(TvShowViewModel))));
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Id"));
                poster.GestureRecognizers.Add(tap);

                border.Content = poster;
                grid.Children.Add(border);

                object glyph;
                // Page resources are checked first, then application resources; if neither has the
                // key, glyph stays null and the label shows no text.
                if (!Resources.TryGetValue("MagnifyingGlass", out glyph))
                    Application.Current.Resources.TryGetValue("MagnifyingGlass", out glyph);

                // InputTransparent lets taps on the icon reach the poster beneath it.
                var icon = new Label
                {
                    InputTransparent = true,
                    Margin = new Thickness(0, 2),
                    FontFamily = "FontIcons",
                    FontSize = 18,
                    HorizontalOptions = LayoutOptions.Center,
                    Text = glyph as string,
                    VerticalOptions = LayoutOptions.Center
                };
                icon.SetDynamicResource(Label.TextColorProperty, "Gray-900");
                grid.Children.Add(icon);

                return grid;
            });
        }
    }

}
