using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.Movies
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NowPlayingPage : ContentPage
    {
        public NowPlayingPage()
        {
            // Also creates the page's MoviesViewModel from XAML.
            InitializeComponent();
        }
        /// <summary>
        /// The MoviesViewModel set in XAML must stay the BindingContext, or this cast yields null
        /// and throws.
        /// </summary>
        protected override void OnAppearing()
        {
            (BindingContext as PageViewModels.MoviesViewModel).OnAppearing();
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            (BindingContext as PageViewModels.MoviesViewModel).OnDisappearing();
            base.OnDisappearing();
        }
    }
}
