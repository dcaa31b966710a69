using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.TvShows
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TvShowPage : ContentPage
    {
    }
}
