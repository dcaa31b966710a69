/*
 * Builds in code the view for one similar-movie item: a bordered poster loaded from the TMDb image
 * service using the item's PosterPath, with a centered icon label stacked over it in the same grid
 * cell. Tapping the poster runs MovieCommand on the nearest ancestor MovieViewModel, passing the
 * item's Id.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MoviePedia.Models;
using MoviePedia.PageViewModels;
using System.Windows.Input;
using TMDbLib.Objects.Search;
using Syncfusion.XForms.Border;

namespace MoviePedia.Views.Movies
{
    public partial class MoviePage : ContentPage
    {
		private object LoadSimilarMovieTemplate()
		{
			Grid itemGrid = new Grid {RowSpacing = 6};

			SfBorder posterBorder = new SfBorder();
			posterBorder.SetDynamicResource(SfBorder.BorderColorProperty, "Gray-Bg");
			posterBorder.SetValue(SfBorder.BorderWidthProperty, 1d);
			posterBorder.SetValue(SfBorder.CornerRadiusProperty, new Thickness(10d, 0d));

			Image posterImage = new Image {Aspect = Aspect.AspectFill};
			posterImage.SetDynamicResource(VisualElement.BackgroundColorProperty, "Gray-200");

			// Downloaded posters are reused from the cache for ten days.
			UriImageSource posterSource = new UriImageSource {CachingEnabled = true, CacheValidity = new TimeSpan(10, 0, 0, 0)};
			string posterFormat = new OnIdiom<string> {Phone = "https://image.tmdb.org/t/p/w300/{0}", Default = "https://image.tmdb.org/t/p/w500/{0}"};
			posterSource.SetBinding(UriImageSource.UriProperty, new Binding("PosterPath", stringFormat: posterFormat));
			posterImage.Source = posterSource;

			TapGestureRecognizer posterTap = new TapGestureRecognizer();
			// The item's own binding context is the movie, so the command has to be looked up on
			// an ancestor.
			posterTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("MovieCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(MovieViewModel))));
			posterTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Id"));
			posterImage.GestureRecognizers.Add(posterTap);

			posterBorder.Content = posterImage;
			itemGrid.Children.Add(posterBorder);

			// Input transparency lets taps on the icon reach the poster underneath.
			Label iconLabel = new Label {InputTransparent = true, Margin = new Thickness(0, 2), FontFamily = "FontIcons"};
			iconLabel.FontSize = 18;
			iconLabel.HorizontalOptions = LayoutOptions.Center;
			object glyph;
			// Page resources are checked first, then application resources; if neither has the
			// key, the text stays null.
			if (!Resources.TryGetValue("MagnifyingGlass", out glyph) && Application.Current != null)
				Application.Current.Resources.TryGetValue("MagnifyingGlass", out glyph);
			iconLabel.Text = glyph as string;
			iconLabel.SetDynamicResource(Label.TextColorProperty, "Gray-900");
			iconLabel.VerticalOptions = LayoutOptions.Center;
			itemGrid.Children.Add(iconLabel);

			return itemGrid;
		}
	}
}
