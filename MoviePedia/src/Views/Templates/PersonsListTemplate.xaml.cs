/*
 * Code-behind for a Grid whose layout comes from its paired XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.Templates {
    [global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    [global::Xamarin.Forms.Internals.PreserveAttribute(AllMembers = true)]
    public partial class PersonsListTemplate : Grid {
        public PersonsListTemplate() {
            // Builds the children declared in the XAML; without this call the grid stays empty.
            InitializeComponent();
        }
    }
}
