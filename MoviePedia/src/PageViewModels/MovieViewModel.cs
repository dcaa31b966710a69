using System.Collections.Generic;
using System.Windows.Input;
using TMDbLib.Objects.General;
using TMDbLib.Objects.Movies;
using TMDbLib.Objects.Search;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MoviePedia.PageViewModels
{
    /// <summary>
    /// One movie's page: its details with cast, trailers, recommendations and similar movies, and
    /// whether it is a favourite (kept in Preferences).
    /// </summary>
    public class MovieViewModel : BaseViewModel
    {
        private Movie movie;
        private List<Cast> castMoviesList;
        private List<Video> trailerMoviesList;
        private List<SearchMovie> recommendationsMoviesList;
        private List<SearchMovie> similarsMoviesList;
        private bool isFavourite;

        public MovieViewModel()
        {
            FavouriteCommand = new Command(() =>
            {
                IsFavourite = !IsFavourite;
                Preferences.Set(FavouriteKey, IsFavourite);
            });
        }

        public MovieViewModel(int id) : this()
        {
            Id = id;
            IsFavourite = Preferences.Get(FavouriteKey, false);
            Load();
        }

        public int Id { get; }

        public Movie Movie
        {
            get => movie;
            private set => SetProperty(ref movie, value);
        }

        public List<Cast> CastMoviesList
        {
            get => castMoviesList;
            private set => SetProperty(ref castMoviesList, value);
        }

        public List<Video> TrailerMoviesList
        {
            get => trailerMoviesList;
            private set => SetProperty(ref trailerMoviesList, value);
        }

        public List<SearchMovie> RecommendationsMoviesList
        {
            get => recommendationsMoviesList;
            private set => SetProperty(ref recommendationsMoviesList, value);
        }

        public List<SearchMovie> SimilarsMoviesList
        {
            get => similarsMoviesList;
            private set => SetProperty(ref similarsMoviesList, value);
        }

        public bool IsFavourite
        {
            get => isFavourite;
            set => SetProperty(ref isFavourite, value);
        }

        public ICommand FavouriteCommand { get; }

        private string FavouriteKey => "favourite_movie_" + Id;

        private async void Load()
        {
            await RunAsync(async client =>
            {
                Movie = await client.GetMovieAsync(Id, Language, extraMethods:
                    MovieMethods.Credits | MovieMethods.Videos | MovieMethods.Recommendations | MovieMethods.Similar);
                CastMoviesList = Movie.Credits?.Cast;
                TrailerMoviesList = Movie.Videos?.Results;
                RecommendationsMoviesList = Movie.Recommendations?.Results;
                SimilarsMoviesList = Movie.Similar?.Results;
            });
        }
    }
}
