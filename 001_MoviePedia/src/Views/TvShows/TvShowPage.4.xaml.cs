using MoviePedia.ViewModels;
using MoviePedia.ViewModels.TvShows;
using MoviePedia.Views.Persons;
using Syncfusion.SfListView.XForms;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.TvShows
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TvShowPage : ContentPage
    {
    }
}
