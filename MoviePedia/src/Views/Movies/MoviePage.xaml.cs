/*
 * Shows one movie: a view model built from the movie id becomes the binding context, and it is
 * notified when the page disappears.
 */
using Xamarin.CommunityToolkit.Extensions;
using MoviePedia.PageViewModels;
using MarcTron.Plugin;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.Movies
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoviePage : ContentPage
    {
        public MoviePage(int id) : this()
        {

            // OnDisappearing casts BindingContext back to MovieViewModel, so setting any other
            // type here would make that cast throw.
            this.BindingContext = new MovieViewModel(id);
          
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
           
        }
        protected override void OnDisappearing()
        {
            ((MovieViewModel)BindingContext).OnDisappearing();

            // Runs after the view model's own OnDisappearing, so the view model reacts before the
            // base page handling.
            base.OnDisappearing();
        }
    }
}
