using System.Threading.Tasks;
using System.Windows.Input;
using MoviePedia.Views.TvShows;
using TMDbLib.Client;
using TMDbLib.Objects.General;
using TMDbLib.Objects.Search;
using TMDbLib.Objects.TvShows;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace MoviePedia.PageViewModels
{
    public class TvShowsViewModel : ListViewModel<SearchTv>
    {
        public TvShowsViewModel() : base("TvShows")
        {
            OpenDetailsCommand = new Command<SearchTv>(async tv => await Shell.Current.Navigation.PushAsync(new TvShowPage(tv)));
        }

        public ObservableRangeCollection<SearchTv> SearchTvs => Items;

        public ICommand OpenDetailsCommand { get; }

        protected override async Task<SearchContainer<SearchTv>> FetchAsync(TMDbClient client, int page)
        {
            switch (SearchType)
            {
                case SearchType.AiringToday:
                    return await client.GetTvShowListAsync(TvShowListType.AiringToday, Language, page);
                case SearchType.OnTheAir:
                    return await client.GetTvShowListAsync(TvShowListType.OnTheAir, Language, page);
                case SearchType.TopRated:
                    return await client.GetTvShowTopRatedAsync(page, Language);
                case SearchType.Search:
                    return await client.SearchTvShowAsync(Query, Language, page);
                default:
                    return await client.GetTvShowPopularAsync(page, Language);
            }
        }
    }
}
