using TMDbLib.Objects.People;

namespace MoviePedia.PageViewModels
{
    /// <summary>
    /// One person's page: details, profile images and movie roles.
    /// </summary>
    public class PersonViewModel : BaseViewModel
    {
        private Person person;

        public PersonViewModel(int id)
        {
            Id = id;
            Load();
        }

        public int Id { get; }

        public Person Person
        {
            get => person;
            private set => SetProperty(ref person, value);
        }

        private async void Load()
        {
            await RunAsync(async client =>
            {
                Person = await client.GetPersonAsync(Id, Language, PersonMethods.Images | PersonMethods.MovieCredits);
            });
        }
    }
}
