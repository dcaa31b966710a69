using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.TvShows
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OnTheAirPage : ContentPage
    {
        public OnTheAirPage()
        {
            // Also creates the page's TvShowsViewModel from XAML.
            InitializeComponent();
        }
        /// <summary>
        /// The TvShowsViewModel set in XAML must stay the BindingContext, or this cast yields null
        /// and throws.
        /// </summary>
        protected override void OnAppearing()
        {
            (BindingContext as PageViewModels.TvShowsViewModel).OnAppearing();
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            (BindingContext as PageViewModels.TvShowsViewModel).OnDisappearing();
            base.OnDisappearing();
        }
    }
}
