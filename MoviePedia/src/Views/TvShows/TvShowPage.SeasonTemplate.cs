/*
 * Builds the item template for a TV show's season list and a constructor that binds the page to a
 * view model made from a search result. Each item is a grid with a bordered poster on top and
 * labels for the season name and air date below. The poster, name and air date are bound to
 * PosterPath, Name and AirDate on each item's binding context. Label styles are looked up in the
 * page resources first, then in the application resources.
 */
using System;

using MoviePedia.Models;
using MoviePedia.PageViewModels;
using MoviePedia.Services;
using Syncfusion.XForms.Border;
using TMDbLib.Objects.Search;
using TMDbLib.Objects.TvShows;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.TvShows
{
    public partial class TvShowPage : ContentPage
    {
        /// <summary>
        /// The chained parameterless constructor runs first; its binding context is then replaced
        /// by a view model built from the search result.
        /// </summary>
        public TvShowPage(SearchTv tvShow) : this()
        {
            BindingContext = new TvShowViewModel(tvShow);
            AdsView.Show();
        }

        /// <summary>
        /// The factory lambda runs once per realized item, so every season gets its own grid. Row 0
        /// takes the remaining height for the poster, and rows 1 and 2 size to the two labels.
        /// </summary>
        private DataTemplate CreateSeasonTemplate()
        {
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    RowSpacing = 6,
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Star },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto }
                    }
                };

                var border = new SfBorder
                {
                    BorderWidth = 1,
                    CornerRadius = new Thickness(10, 0)
                };
                // A dynamic resource keeps the color in step if the resource entry is replaced at
                // runtime.
                border.SetDynamicResource(SfBorder.BorderColorProperty, "Gray-Bg");

                var poster = new Image
                {
                    Aspect = Aspect.AspectFill
                };
                poster.SetDynamicResource(VisualElement.BackgroundColorProperty, "Gray-200");

                // Phone posters request the w300 size and tablets and every other idiom w500, so
                // the larger screen gets the larger image.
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
                // PosterPath fills the {0} slot, so on a phone "x.jpg" becomes the w300 URL ending
                // in "/x.jpg". The image cache keeps each result for one day.
                posterSource.SetBinding(UriImageSource.UriProperty, new Binding("PosterPath", stringFormat: posterFormat));
                poster.Source = posterSource;

                border.Content = poster;
                grid.Children.Add(border);

                // -1 is the Label.LineHeight default and leaves the platform spacing, so only
                // Android gets 1.5.
                double lineHeight = Device.RuntimePlatform == Device.Android ? 1.5 : -1;

                var nameLabel = new Label
                {
                    Style = FindStyle("SimpleLabelStyle"),
                    LineBreakMode = LineBreakMode.TailTruncation,
                    LineHeight = lineHeight
                };
                Grid.SetRow(nameLabel, 1);
                nameLabel.SetBinding(Label.TextProperty, "Name");
                nameLabel.SetDynamicResource(Label.TextColorProperty, "Gray-900");
                grid.Children.Add(nameLabel);

                var airDateLabel = new Label
                {
                    Style = FindStyle("SimpleLabelStyle"),
                    LineBreakMode = LineBreakMode.TailTruncation,
                    LineHeight = lineHeight
                };
                Grid.SetRow(airDateLabel, 2);
                airDateLabel.SetDynamicResource(Label.TextColorProperty, "Gray-900");

                var airDateSpan = new Span();
                // The "d" format prints AirDate as a short date in the current culture, with a
                // leading space.
                airDateSpan.SetBinding(Span.TextProperty, new Binding("AirDate", stringFormat: " {0:d}"));
                var airDateText = new FormattedString();
                airDateText.Spans.Add(airDateSpan);
                airDateLabel.FormattedText = airDateText;
                grid.Children.Add(airDateLabel);

                return grid;
            });
        }

        /// <summary>
        /// Returns null when the key is missing or its value is not a Style, and a null style
        /// leaves the label unstyled.
        /// </summary>
        private Style FindStyle(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var localValue))
                return localValue as Style;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                return appValue as Style;
            return null;
        }
    }
}
