using MoviePedia.Model;
using MoviePedia.Service;
using MoviePedia.ViewModel.MovieViewModel;
using MoviePedia.ViewModel.TvShowViewModel;
using MoviePedia.Views.Common;
using MoviePedia.Views.Movies;
using Syncfusion.SfListView.XForms;
using Syncfusion.SfListView.XForms.Behaviors;
using System.Runtime.CompilerServices;
using TMDbLib.Objects.Search;
using TMDbLib.Objects.General;
using MoviePedia.Service.Cache;
using Xamarin.Essentials;

namespace MoviePedia.Views.TvShows
{
    public partial class TvShowPage
    {
    }
}
