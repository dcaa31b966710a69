using MoviePedia.PageViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MarcTron.Plugin;

namespace MoviePedia.Views.TvShows
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TvShowPage : ContentPage
    {
        /// <summary>
        /// id selects which TV show the view model loads.
        /// </summary>
        public TvShowPage(int id)
        {
            // Must run before setting BindingContext so the XAML-built controls exist when
            // bindings resolve against the view model.
            InitializeComponent();
            BindingContext = new TvShowViewModel(id);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
    }
}
