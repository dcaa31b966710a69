using Syncfusion.SfRating.XForms;
using TMDbLib.Objects.General;
using TMDbLib.Objects.Movies;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.Movies
{
    public partial class MoviePage : ContentPage
    {
    }
}
