/*
 * Grid-based template whose markup is compiled at build time and loaded on construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TvShowsListTemplate : Grid
    {
        public TvShowsListTemplate()
        {
            // Builds the children declared in the XAML; without this call the grid stays empty.
            InitializeComponent ();
        }
    }
}
