/*
 * Builds the visual for one movie role in code: a poster image in a bordered grid, wrapped in an
 * effects view that scales on touch. The image URL binds to the item's PosterPath, and a tap sends
 * the item's Id to a command found on the nearest PersonViewModel ancestor context.
 */
using System;
using MoviePedia.PageViewModels;
using Syncfusion.XForms.Border;
using Syncfusion.XForms.EffectsView;
using TMDbLib.Objects.People;
using Xamarin.Forms;

namespace MoviePedia.Views
{
    public partial class PersonPage : ContentPage
    {
        private sealed partial class MovieRoleTemplate
        {
            /// <summary>
            /// Builds a new control tree on each call, so each item gets its own controls and
            /// bindings.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var sfEffectsView = new SfEffectsView
                {
                    TouchDownEffects = SfEffects.Scale
                };
                // A dynamic resource lets the ripple color follow the app's resource dictionary if
                // that entry changes at runtime.
                sfEffectsView.SetDynamicResource(SfEffectsView.RippleColorProperty, "Gray-300");

                var sfBorder = new SfBorder
                {
                    BorderWidth = 1d,
                    CornerRadius = new Thickness(10, 10, 0, 0)
                };
                sfBorder.SetDynamicResource(SfBorder.BorderColorProperty, "Gray-Bg");

                var grid = new Grid();

                var uriImageSource = new UriImageSource
                {
                    CachingEnabled = true,
                    CacheValidity = TimeSpan.FromDays(10)
                };
                // Phones request the w300 poster size and other idioms w500; the bound poster path
                // fills the {0} slot.
                string posterFormat = new OnIdiom<string>
                {
                    Phone = "https://image.tmdb.org/t/p/w300/{0}",
                    Default = "https://image.tmdb.org/t/p/w500/{0}"
                };
                uriImageSource.SetBinding(UriImageSource.UriProperty, new Binding(nameof(MovieRole.PosterPath), stringFormat: posterFormat));

                var image = new Image
                {
                    Aspect = Aspect.AspectFill,
                    Source = uriImageSource
                };
                Grid.SetRow(image, 0);

                var tapGestureRecognizer = new TapGestureRecognizer();
                // The item's own context is the MovieRole, so the command is found by walking up
                // to the ancestor whose BindingContext is a PersonViewModel.
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("MovieCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(PersonViewModel))));
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(MovieRole.Id)));

                image.GestureRecognizers.Add(tapGestureRecognizer);
                grid.Children.Add(image);
                sfBorder.Content = grid;
                sfEffectsView.Content = sfBorder;
                return sfEffectsView;
            }
        }
    }
}
