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
        public TvShowPage(int id) : this()
        {
            // The shared constructor has built the XAML's controls, so bindings resolve against
            // the view model as soon as it is set.
            BindingContext = new TvShowViewModel(id);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
    }
}
