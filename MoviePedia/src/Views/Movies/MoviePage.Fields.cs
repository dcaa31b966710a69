/*
 * Holds private state shared by the other parts of the MoviePage partial class: an integer id, a
 * flag and a TMDbLib movie.
 */
using TMDbLib.Objects.General;
using TMDbLib.Objects.Movies;
using TMDbLib.Objects.People;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Movie = TMDbLib.Objects.Movies.Movie;

namespace MoviePedia.Views.Movies
{
    public partial class MoviePage : ContentPage
    {
        private int _movieId;
        private bool _isInitialized;
        private Movie _movieResult;
    }
}
