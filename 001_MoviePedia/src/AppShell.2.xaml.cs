using MoviePedia.Views;
using MoviePedia.Views.TvShows;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia {
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class AppShell : Shell {
        public AppShell () {
            InitializeComponent ();

            var ses = new TVEpisodeSummaryView ();
            // The push is not awaited because constructors cannot await, so the constructor
            // returns before the modal appears.
            Navigation.PushModalAsync (ses);

            // Lets GoToAsync("home/toprated") open MoviesHomeView.
            Routing.RegisterRoute ("home/toprated", typeof (MoviesHomeView));
        }
    }
}
