using TMDbLib.Client;
using TMDbLib.Objects.Movies;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.Movies
{
    public partial class MoviePage : ContentPage
    {
    }
}
