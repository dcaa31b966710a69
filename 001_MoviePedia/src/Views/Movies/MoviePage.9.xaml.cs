using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.Movies
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoviePage : ContentPage
    {
        public MoviePage()
        {
            // Builds the XAML-declared controls; must run before the page touches them.
            InitializeComponent();
            // The page is its own binding source, so XAML bindings resolve against its members.
            this.BindingContext = this;
        }
    }
}
