using System;
using MoviePedia.PageViewModels;
using Syncfusion.XForms.Border;
using TMDbLib.Objects.General;
using Xamarin.Forms;

namespace MoviePedia.Views.TvShows {
    
    
    /// <summary>
    /// Page
    /// </summary>
    public partial class TvShowPage : global::Xamarin.Forms.ContentPage {
        
        private object LoadVideoTemplate() {
            object FindStaticResource(string key) {
                if (Resources != null && Resources.TryGetValue(key, out var pageValue))
                    return pageValue;
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                    return appValue;
                return null;
            }

            var layout = new StackLayout();
            layout.SetValue(StackLayout.SpacingProperty, 8.0);

            var border = new SfBorder();
            border.SetDynamicResource(SfBorder.BorderColorProperty, "Gray-Bg");
            border.SetValue(SfBorder.BorderWidthProperty, 1.0);
            border.SetValue(SfBorder.CornerRadiusProperty, new Thickness(10, 0));

            var grid = new Grid();

            var thumbnail = new Image();
            thumbnail.SetValue(Image.AspectProperty, Aspect.AspectFit);
            thumbnail.SetDynamicResource(VisualElement.BackgroundColorProperty, "Gray-200");

            var thumbnailSource = new UriImageSource();
            thumbnailSource.CachingEnabled = true;
            thumbnailSource.CacheValidity = TimeSpan.FromDays(1);
            thumbnailSource.SetBinding(UriImageSource.UriProperty, new Binding(nameof(Video.Key), stringFormat: "https://img.youtube.com/vi/{0}/0.jpg"));
            thumbnail.SetValue(Image.SourceProperty, thumbnailSource);

            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty,
                new Binding("YoutubeCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(TvShowViewModel))));
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(Video.Key)));
            thumbnail.GestureRecognizers.Add(tap);
            grid.Children.Add(thumbnail);

            var playIcon = new Label();
            playIcon.SetValue(VisualElement.InputTransparentProperty, true);
            playIcon.SetValue(View.MarginProperty, new Thickness(0, 2));
            playIcon.SetValue(Label.FontFamilyProperty, "FontIcons");
            playIcon.SetValue(Label.FontSizeProperty, 18.0);
            playIcon.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Center);
            playIcon.Text = (string)FindStaticResource("Play");
            playIcon.SetDynamicResource(Label.TextColorProperty, "Gray-900");
            playIcon.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
            grid.Children.Add(playIcon);

            border.SetValue(ContentView.ContentProperty, grid);
            layout.Children.Add(border);

            var title = new Label();
            title.Style = (Style)FindStaticResource("DescriptionLabelStyle");
            title.SetValue(Label.FontSizeProperty, 12.0);
            title.SetValue(VisualElement.WidthRequestProperty, 200.0);
            title.SetValue(Label.LineBreakModeProperty, LineBreakMode.TailTruncation);
            title.LineHeight = Device.RuntimePlatform == Device.Android ? 1.5 : -1.0;
            title.SetBinding(Label.TextProperty, new Binding(nameof(Video.Name)));
            title.SetDynamicResource(Label.TextColorProperty, "Gray-900");
            layout.Children.Add(title);

            return layout;
        }
    }
}
