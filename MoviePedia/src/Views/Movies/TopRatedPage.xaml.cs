/*
 * Code-behind for a compiled-XAML page that passes its appearing and disappearing events to the
 * MoviesViewModel in its binding context, then runs the base handlers.
 */
using MoviePedia.PageViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.Movies
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TopRatedPage : ContentPage
    {
        public TopRatedPage()
        {
            InitializeComponent ();
        }
        /// <summary>
        /// BindingContext must be a MoviesViewModel; the direct cast throws otherwise.
        /// </summary>
        protected override void OnAppearing()
        {
            ((MoviesViewModel)BindingContext).OnAppearing();
            base.OnAppearing();
        }
        protected override void OnDisappearing()
        {
            ((MoviesViewModel)BindingContext).OnDisappearing();
            base.OnDisappearing();
        }
    }
}
