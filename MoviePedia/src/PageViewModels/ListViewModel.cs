using System.Threading.Tasks;
using System.Windows.Input;
using TMDbLib.Client;
using TMDbLib.Objects.General;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace MoviePedia.PageViewModels
{
    /// <summary>
    /// A paged TMDb list: the first page loads when the page appears, LoadMoreCommand appends the
    /// next one until the last is in, and a search (Page reset to 0) starts again from page 1.
    /// </summary>
    public abstract class ListViewModel<T> : BaseViewModel
    {
        private int totalItems;
        private string query;

        protected ListViewModel(string titleKey)
        {
            LoadMoreCommand = new Command(async () => await LoadItemsAsync());
            // The header shows the section's name in the current language.
            Title = LocalizationResourceManager.Current[titleKey];
            LocalizationResourceManager.Current.PropertyChanged += (sender, e) => Title = LocalizationResourceManager.Current[titleKey];
        }

        public SearchType SearchType { get; set; }

        public ObservableRangeCollection<T> Items { get; } = new ObservableRangeCollection<T>();

        /// <summary>
        /// The last page loaded; 0 means nothing is loaded and the next load starts afresh.
        /// </summary>
        public int Page { get; set; }

        public int TotalPages { get; private set; }

        public int TotalItems
        {
            get => totalItems;
            set => SetProperty(ref totalItems, value);
        }

        public string Query
        {
            get => query;
            set => SetProperty(ref query, value);
        }

        public ICommand LoadMoreCommand { get; }

        public override async void OnAppearing()
        {
            if (Page == 0)
                await LoadItemsAsync();
        }

        public async Task LoadItemsAsync()
        {
            if (IsBusy)
                return;
            if (Page == 0)
            {
                Items.Clear();
                TotalItems = 0;
            }
            else if (Page >= TotalPages)
            {
                return;
            }
            if (SearchType == SearchType.Search && string.IsNullOrWhiteSpace(Query))
                return;

            await RunAsync(async client =>
            {
                var result = await FetchAsync(client, Page + 1);
                Page = result.Page;
                TotalPages = result.TotalPages;
                TotalItems = result.TotalResults;
                Items.AddRange(result.Results);
            });
        }

        protected abstract Task<SearchContainer<T>> FetchAsync(TMDbClient client, int page);
    }
}
