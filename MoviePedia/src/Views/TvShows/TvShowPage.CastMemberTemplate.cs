/*
 * Builds the view for one cast member in code: a grid with a photo in a border rounded at the top,
 * above a centered name label. The photo URL is built from the item's ProfilePath, at a size
 * chosen by device idiom. Tapping the photo runs the page view model's PersonCommand with the
 * item's Id. Each call to LoadDataTemplate builds a new view tree.
 */
using MoviePedia.PageViewModels;
using Syncfusion.XForms.Border;
using System;
using Xamarin.Forms;

namespace MoviePedia.Views.TvShows
{
    public partial class TvShowPage : ContentPage
    {
        private sealed class CastMemberTemplate
        {
            internal object LoadDataTemplate()
            {
                var contentContainer = new Grid();
                contentContainer.SetValue(Grid.RowSpacingProperty, 6D);
                // "*,Auto" sizes the name row to its content and gives the photo row all remaining
                // height.
                contentContainer.SetValue(Grid.RowDefinitionsProperty, new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("*,Auto"));

                var photoBorder = new SfBorder();
                photoBorder.SetDynamicResource(SfBorder.BorderColorProperty, "Gray-Bg");
                photoBorder.SetValue(SfBorder.BorderWidthProperty, 1D);
                // Only the first two corners get a radius of 10; the other two stay square.
                photoBorder.SetValue(SfBorder.CornerRadiusProperty, new Thickness(10D, 10D, 0D, 0D));

                var photoGrid = new Grid();

                var photo = new Image();
                photo.SetValue(Image.AspectProperty, Aspect.AspectFill);
                photo.SetDynamicResource(VisualElement.BackgroundColorProperty, "Gray-500");

                // Downloaded photos are reused from the cache for up to 10 days.
                var photoSource = new UriImageSource { CachingEnabled = true, CacheValidity = TimeSpan.FromDays(10) };
                // Phones use the w300 path and other idioms w500; {0} takes ProfilePath, so
                // "abc.jpg" on a phone becomes .../w300/abc.jpg.
                string photoFormat = new OnIdiom<string> { Phone = "https://image.tmdb.org/t/p/w300/{0}", Default = "https://image.tmdb.org/t/p/w500/{0}" };
                photoSource.SetBinding(UriImageSource.UriProperty, new Binding("ProfilePath", stringFormat: photoFormat));
                photo.SetValue(Image.SourceProperty, photoSource);

                var photoTap = new TapGestureRecognizer();
                // The template's binding context is the cast member, so the command is found on
                // the nearest ancestor whose binding context is a TvShowViewModel.
                var viewModelSource = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(TvShowViewModel));
                photoTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("PersonCommand", source: viewModelSource));
                // With no source, this binding reads Id from the cast member itself.
                photoTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Id"));
                photo.GestureRecognizers.Add(photoTap);

                photoGrid.Children.Add(photo);
                photoBorder.SetValue(ContentView.ContentProperty, photoGrid);
                contentContainer.Children.Add(photoBorder);

                var nameLabel = new Label();
                nameLabel.SetValue(Grid.RowProperty, 1);
                nameLabel.Style = (Style)Application.Current.Resources["SimpleLabelStyle"];
                nameLabel.HorizontalOptions = LayoutOptions.Center;
                nameLabel.LineBreakMode = LineBreakMode.TailTruncation;
                // A value of -1 keeps the platform's default line height; Android gets an explicit
                // 1.
                nameLabel.LineHeight = Device.RuntimePlatform == Device.Android ? 1D : -1D;
                nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
                nameLabel.SetDynamicResource(Label.TextColorProperty, "Gray-900");
                contentContainer.Children.Add(nameLabel);

                return contentContainer;
            }
        }
    }
}
