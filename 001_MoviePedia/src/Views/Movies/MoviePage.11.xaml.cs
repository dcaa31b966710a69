using MoviePedia.Models.Movies;
using MoviePedia.Services.Movies;
using MoviePedia.ViewModels.Movies;
using TMDbLib.Client;
using TMDbLib.Objects.Movies;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.Movies
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoviePage : ContentPage
    {
        /// <summary>
        /// Page markup is compiled ahead of time by the XamlCompilation attribute, so XAML errors
        /// surface at build time.
        /// </summary>
        public MoviePage()
        {
            // Must run first; it builds the controls declared in the XAML, which are null before
            // this call.
            InitializeComponent();
        }
    }
}
