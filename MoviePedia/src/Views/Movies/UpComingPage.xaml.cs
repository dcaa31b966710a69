/*
 * Xamarin.Forms page that forwards its appearing and disappearing events to the MoviesViewModel in
 * its binding context.
 */
using MoviePedia.PageViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.Movies
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UpComingPage : ContentPage
    {
        public UpComingPage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The binding context must already be a MoviesViewModel; otherwise the cast yields null
        /// and the call throws.
        /// </summary>
        protected override void OnAppearing()
        {
            (this.BindingContext as MoviesViewModel).OnAppearing();

            base.OnAppearing();
        }

        /// <summary>
        /// Mirrors OnAppearing so the view model hears when the page leaves the screen.
        /// </summary>
        protected override void OnDisappearing()
        {
            (this.BindingContext as MoviesViewModel).OnDisappearing();

            base.OnDisappearing();
        }
    }
}
