/*
 * Backs a Grid whose layout comes from compiled XAML, adding no behaviour beyond loading that
 * markup.
 */
using MoviePedia.Controls;
using MoviePedia.Converters;
using MoviePedia.Models;
using MoviePedia.PageViewModels;
using Syncfusion.SfRating.XForms;
using TMDbLib.Objects.Search;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoviesListTemplate : Grid
    {
        public MoviesListTemplate()
        {
            // Builds the XAML-declared children, so any added constructor code that touches them
            // must come after this call.
            InitializeComponent();
        }
    }
}
