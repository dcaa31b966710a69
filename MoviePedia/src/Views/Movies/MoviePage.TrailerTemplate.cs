/*
 * Builds in code the visual tree for one trailer item: a ripple-effect container holding a
 * rounded, bordered thumbnail with a centered play glyph, and a name caption beneath. Content
 * comes from bindings to the item's Key and Name. Colors, the label style and the icon text come
 * from dynamic resources, so theme changes reach existing items. Tapping the thumbnail runs
 * YoutubeCommand on the nearest ancestor MovieViewModel, passing the item's Key.
 */
using System;
using MoviePedia.PageViewModels;
using Syncfusion.XForms.Border;
using Syncfusion.XForms.EffectsView;
using Xamarin.Forms;

namespace MoviePedia.Views.Movies
{
    public partial class MoviePage : ContentPage
    {
        private sealed partial class TrailerTemplate
        {
            /// <summary>
            /// Each call builds a new tree, so no elements are shared between items; the effects
            /// view is the root and is returned as object.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var effectsView = new SfEffectsView();
                effectsView.SetDynamicResource(SfEffectsView.RippleColorProperty, "Gray-300");

                var stackLayout = new StackLayout();
                stackLayout.SetValue(StackLayout.SpacingProperty, 8.0);

                var border = new SfBorder();
                border.SetDynamicResource(SfBorder.BorderColorProperty, "Gray-Bg");
                border.SetValue(SfBorder.BorderWidthProperty, 1.0);
                border.SetValue(SfBorder.CornerRadiusProperty, new Thickness(10, 0));

                var grid = new Grid();

                var thumbnail = new Image();
                thumbnail.SetValue(Image.AspectProperty, Aspect.AspectFill);
                thumbnail.SetDynamicResource(VisualElement.BackgroundColorProperty, "Gray-200");

                var thumbnailSource = new UriImageSource
                {
                    CachingEnabled = true,
                    CacheValidity = TimeSpan.FromDays(1)
                };
                thumbnailSource.SetBinding(UriImageSource.UriProperty, "Key", stringFormat: "https://img.youtube.com/vi/{0}/0.jpg");
                thumbnail.SetValue(Image.SourceProperty, thumbnailSource);

                var tapGesture = new TapGestureRecognizer();
                // The item's own binding context is the trailer, so the command is taken from the
                // first ancestor whose BindingContext is a MovieViewModel.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding("YoutubeCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(MovieViewModel))));
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, "Key");
                thumbnail.GestureRecognizers.Add(tapGesture);
                grid.Children.Add(thumbnail);

                var playIcon = new Label();
                // Taps on the glyph pass through to the thumbnail underneath, which holds the
                // gesture recognizer.
                playIcon.SetValue(VisualElement.InputTransparentProperty, true);
                playIcon.SetValue(View.MarginProperty, new Thickness(0, 2));
                playIcon.SetValue(Label.FontFamilyProperty, "FontIcons");
                playIcon.SetValue(Label.FontSizeProperty, 18.0);
                playIcon.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Center);
                playIcon.SetDynamicResource(Label.TextProperty, "Play");
                playIcon.SetDynamicResource(Label.TextColorProperty, "Gray-900");
                playIcon.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
                grid.Children.Add(playIcon);

                border.SetValue(ContentView.ContentProperty, grid);
                stackLayout.Children.Add(border);

                var nameLabel = new Label();
                nameLabel.SetDynamicResource(VisualElement.StyleProperty, "SimpleLabelStyle");
                nameLabel.SetValue(Label.FontSizeProperty, 11.0);
                // The fixed width gives tail truncation a limit, so long names end with an
                // ellipsis.
                nameLabel.SetValue(VisualElement.WidthRequestProperty, 200.0);
                nameLabel.SetValue(Label.LineBreakModeProperty, LineBreakMode.TailTruncation);
                nameLabel.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Center);
                nameLabel.SetValue(Label.HorizontalTextAlignmentProperty, TextAlignment.Center);
                // Android gets a 1.5 line-height multiplier; -1 leaves other platforms at their
                // default.
                nameLabel.LineHeight = Device.RuntimePlatform == Device.Android ? 1.5 : -1;
                nameLabel.SetBinding(Label.TextProperty, "Name");
                nameLabel.SetDynamicResource(Label.TextColorProperty, "Gray-900");
                stackLayout.Children.Add(nameLabel);

                effectsView.SetValue(ContentView.ContentProperty, stackLayout);
                return effectsView;
            }
        }
    }
}
