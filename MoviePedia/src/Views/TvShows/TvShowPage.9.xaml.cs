using MoviePedia.Views.Movies;
using System.Runtime.CompilerServices;
using TMDbLib.Objects.Search;
using TMDbLib.Objects.General;
using Xamarin.Essentials;

namespace MoviePedia.Views.TvShows
{
    public partial class TvShowPage
    {
    }
}
