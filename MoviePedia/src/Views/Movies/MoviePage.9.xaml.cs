using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.Movies
{
    public partial class MoviePage : ContentPage
    {
    }
}
