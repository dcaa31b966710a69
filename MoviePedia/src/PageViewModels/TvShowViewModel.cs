using TMDbLib.Objects.Search;
using TMDbLib.Objects.TvShows;

namespace MoviePedia.PageViewModels
{
    /// <summary>
    /// One TV show's page: details, seasons, cast, videos, recommendations and similar shows.
    /// </summary>
    public class TvShowViewModel : BaseViewModel
    {
        private TvShow tvShow;

        public TvShowViewModel(int id)
        {
            Id = id;
            Load();
        }

        public TvShowViewModel(SearchTv tvShow) : this(tvShow.Id)
        {
        }

        public int Id { get; }

        public TvShow TvShow
        {
            get => tvShow;
            private set => SetProperty(ref tvShow, value);
        }

        private async void Load()
        {
            await RunAsync(async client =>
            {
                TvShow = await client.GetTvShowAsync(Id,
                    TvShowMethods.Credits | TvShowMethods.Videos | TvShowMethods.Recommendations | TvShowMethods.Similar, Language);
            });
        }
    }
}
