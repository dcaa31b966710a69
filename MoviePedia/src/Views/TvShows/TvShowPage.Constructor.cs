/*
 * Constructs the TV show page and gives each of its lists an item template built in code.
 */
using System.Runtime.CompilerServices;
using MoviePedia.Services;
using TMDbLib.Objects.TvShows;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.TvShows
{
    public partial class TvShowPage : ContentPage
    {
        public TvShowPage()
        {
            // This must run first because it creates the named list controls that the following
            // lines assign templates to.
            InitializeComponent();
            // The lists' item templates are built in code.
            GenresList.ItemTemplate = CreateNameTemplate();
            SeasonsList.ItemTemplate = CreateSeasonTemplate();
            // Each cast item is built by the LoadDataTemplate method of one shared
            // CastMemberTemplate instance.
            CastList.ItemTemplate = new DataTemplate(new CastMemberTemplate().LoadDataTemplate);
            VideosList.ItemTemplate = new DataTemplate(LoadVideoTemplate);
            RecommendationsList.ItemTemplate = CreateTvShowItemTemplate();
            // This is a separate call from the one for the recommendations list, so each list gets
            // its own template object.
            SimilarList.ItemTemplate = CreateTvShowItemTemplate();
        }
    }
}
