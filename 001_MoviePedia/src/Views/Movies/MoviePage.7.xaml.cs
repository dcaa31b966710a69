using FFImageLoading.Transformations;
using MoviePedia.Helpers.Pages;
using MoviePedia.Helpers.Services;
using MoviePedia.Models.Common;
using MoviePedia.Views.Common;
using Syncfusion.SfRating.XForms;
using TMDbLib.Objects.General;
using TMDbLib.Objects.Movies;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.Movies
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoviePage : ContentPage
    {
        #region Constructor

        public MoviePage()
        {
            // Builds the view tree declared in the XAML; named elements stay null until this runs,
            // so any later setup must follow this call.
            InitializeComponent();
        }

        #endregion // Constructor
    }
}
