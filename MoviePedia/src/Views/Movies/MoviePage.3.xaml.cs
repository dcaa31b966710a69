using MoviePedia.PageViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syncfusion.SfRating.XForms;
using Xamarin.Essentials;
using TMDbLib.Client;
using TMDbLib.Objects.Movies;

namespace MoviePedia.Views.Movies
{
    public partial class MoviePage : ContentPage
    {
    }
}
