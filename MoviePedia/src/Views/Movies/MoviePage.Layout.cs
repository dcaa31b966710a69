/*
 * Builds the movie page's visual tree in code and sets it as the page content. Every control binds
 * by path to the page's binding context, which supplies Movie, the four list collections, IsBusy,
 * IsFavourite and the back and favourite commands. Each list comes from CreateList with a default
 * one-label template, and every list except the cast list then gets a replacement template. A
 * two-row grid shows the scrolling details with a busy spinner over them, and an ad banner below.
 */
using MarcTron.Plugin.Controls;
using MoviePedia.PageViewModels;
using Syncfusion.ListView.XForms;
using Syncfusion.SfRating.XForms;
using Syncfusion.XForms.Buttons;
using TMDbLib.Objects.Movies;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.Movies
{
    public partial class MoviePage : ContentPage
    {
        /// <summary>
        /// InitializeLayout assigns these fields, so they stay null until it has run.
        /// </summary>
        private MoviePage moviePage;
        private SfButton backButton;
        private SfButton favouriteButton;
        private MTAdView myAds;
        private SfListView CastListView;

        private void InitializeLayout()
        {
            moviePage = this;

            // AspectFill fills the image bounds and crops the backdrop instead of leaving empty
            // bars.
            var backdropImage = new Image { Aspect = Aspect.AspectFill };
            backdropImage.SetBinding(Image.SourceProperty, "Movie.BackdropPath");

            backButton = new SfButton();
            backButton.SetBinding(SfButton.CommandProperty, "BackButtonCommand");

            var titleLabel = new Label();
            titleLabel.SetBinding(Label.TextProperty, "Movie.Title");

            favouriteButton = new SfButton();
            favouriteButton.SetBinding(SfButton.CommandProperty, "FavouriteCommand");
            // The "." path passes the binding context itself as the favourite command's parameter.
            favouriteButton.SetBinding(SfButton.CommandParameterProperty, ".");
            favouriteButton.SetBinding(SfButton.IsCheckedProperty, "IsFavourite");

            var releaseDateLabel = new Label();
            releaseDateLabel.SetBinding(Label.TextProperty, "Movie.ReleaseDate");

            var releaseDateDetailLabel = new Label();
            releaseDateDetailLabel.SetBinding(Label.TextProperty, "Movie.ReleaseDate");

            var rating = new SfRating();
            rating.SetBinding(SfRating.ValueProperty, "Movie.VoteAverage");

            var genresList = CreateList("Movie.Genres", "Name");

            var overviewLabel = new Label();
            overviewLabel.SetBinding(Label.TextProperty, "Movie.Overview");

            var castList = CreateList("CastMoviesList", "Name");
            var trailersList = CreateList("TrailerMoviesList", "Name");
            var recommendationsList = CreateList("RecommendationsMoviesList", "Title");
            var similarsList = CreateList("SimilarsMoviesList", "Title");
            // The resource indexer throws if the page's Resources have no GenreTemplate entry, so
            // that key must be defined before this line runs.
            genresList.ItemTemplate = (DataTemplate)Resources["GenreTemplate"];
            // The cast list keeps CreateList's default template, so each cast entry shows only its
            // Name.
            CastListView = castList;
            trailersList.ItemTemplate = new DataTemplate(new TrailerTemplate().LoadDataTemplate);
            recommendationsList.ItemTemplate = CreateSearchMovieTemplate();
            similarsList.ItemTemplate = new DataTemplate(LoadSimilarMovieTemplate);

            var busyIndicator = new ActivityIndicator();
            busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");

            myAds = new MTAdView();

            var details = new StackLayout
            {
                Children =
                {
                    backdropImage,
                    backButton,
                    titleLabel,
                    favouriteButton,
                    releaseDateLabel,
                    releaseDateDetailLabel,
                    rating,
                    genresList,
                    overviewLabel,
                    castList,
                    trailersList,
                    recommendationsList,
                    similarsList
                }
            };

            // Row 0 takes all the height left after row 1, and row 1 sizes to the ad banner.
            var layout = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
            layout.Children.Add(new ScrollView { Content = details }, 0, 0);
            // The spinner is added after the ScrollView in the same cell, so it draws on top of
            // the details while IsBusy is true.
            layout.Children.Add(busyIndicator, 0, 0);
            layout.Children.Add(myAds, 0, 1);

            Content = layout;
        }

        /// <summary>
        /// Builds a list whose items come from itemsPath on the page context, and shows each item
        /// as a Label bound to itemTextPath on that item. For example, ("Movie.Genres", "Name")
        /// lists each genre's Name.
        /// </summary>
        private static SfListView CreateList(string itemsPath, string itemTextPath)
        {
            var list = new SfListView
            {
                ItemTemplate = new DataTemplate(() =>
                {
                    var itemLabel = new Label();
                    itemLabel.SetBinding(Label.TextProperty, itemTextPath);
                    return itemLabel;
                })
            };
            list.SetBinding(SfListView.ItemsSourceProperty, itemsPath);
            return list;
        }
    }
}
