using System.Threading.Tasks;
using TMDbLib.Client;
using TMDbLib.Objects.General;
using TMDbLib.Objects.Search;
using Xamarin.CommunityToolkit.ObjectModel;

namespace MoviePedia.PageViewModels
{
    public class MoviesViewModel : ListViewModel<SearchMovie>
    {
        public MoviesViewModel() : base("Movies")
        {
        }

        public ObservableRangeCollection<SearchMovie> SearchMovies => Items;

        protected override async Task<SearchContainer<SearchMovie>> FetchAsync(TMDbClient client, int page)
        {
            switch (SearchType)
            {
                case SearchType.NowPlaying:
                    return await client.GetMovieNowPlayingListAsync(Language, page);
                case SearchType.UpComing:
                    return await client.GetMovieUpcomingListAsync(Language, page);
                case SearchType.TopRated:
                    return await client.GetMovieTopRatedListAsync(Language, page);
                case SearchType.Search:
                    return await client.SearchMovieAsync(Query, Language, page);
                default:
                    return await client.GetMoviePopularListAsync(Language, page);
            }
        }
    }
}
