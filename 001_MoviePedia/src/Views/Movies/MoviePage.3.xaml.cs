using MoviePedia.PageViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syncfusion.XForms.TextInputLayout;
using Syncfusion.SfRating.XForms;
using Xamarin.Essentials;
using TMDbLib.Client;
using TMDbLib.Objects.Movies;

namespace MoviePedia.Views.Movies
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoviePage : ContentPage
    {
        /// <summary>
        /// Builds the page that shows a movie's details, including its genres as rounded, centred,
        /// tail-truncated tags.
        /// </summary>
        public MoviePage()
        {
            // Loads the XAML, which is compiled, so the genre tag template exists before any
            // binding runs.
            InitializeComponent();
        }
    }
}
