using System.Threading.Tasks;
using System.Windows.Input;
using TMDbLib.Client;
using TMDbLib.Objects.General;
using TMDbLib.Objects.Search;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace MoviePedia.PageViewModels
{
    public class PersonsViewModel : ListViewModel<SearchPerson>
    {
        public PersonsViewModel() : base("People")
        {
            OpenDetailsCommand = new Command<SearchPerson>(person => PersonCommand.Execute(person.Id));
        }

        public ObservableRangeCollection<SearchPerson> SearchPersons => Items;

        public ICommand OpenDetailsCommand { get; }

        protected override async Task<SearchContainer<SearchPerson>> FetchAsync(TMDbClient client, int page)
        {
            if (SearchType == SearchType.Search)
                return await client.SearchPersonAsync(Query, Language, page);
            return await client.GetPersonPopularListAsync(page, Language);
        }
    }
}
