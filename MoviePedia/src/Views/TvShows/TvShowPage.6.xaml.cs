using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.TvShows
{
    public partial class TvShowPage : ContentPage
    {
    }
}
