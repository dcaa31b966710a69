using System.Runtime.CompilerServices;
using MoviePedia.Resx;
using MoviePedia.Services;
using MoviePedia.ViewModels.TvShows;
using TMDbLib.Objects.TvShows;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.TvShows
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TvShowPage : ContentPage
    {
        /// <summary>
        /// Page layout comes from the paired XAML file, compiled at build time.
        /// </summary>
        public TvShowPage()
        {
            // Builds the XAML-defined elements; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
