using MoviePedia.Views;
using MoviePedia.Views.TvShows;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia {
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class AppShell : Shell {
    }
}
