using TMDbLib.Objects.General;
using TMDbLib.Objects.Movies;
using TMDbLib.Objects.People;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Movie = TMDbLib.Objects.Movies.Movie;

namespace MoviePedia.Views.Movies
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoviePage : ContentPage
    {
        private Items _context;
        private int _movieId;
        private bool _isInitialized;
        private Movie _movieResult;

        public MoviePage()
        {
            // Builds the controls declared in XAML. Named elements stay null until this runs, so
            // any code using them must come after this call.
            InitializeComponent();
        }
    }
}
