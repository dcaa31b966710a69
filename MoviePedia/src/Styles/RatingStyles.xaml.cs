/*
 * Resource dictionary of rating styles declared in paired XAML, compiled ahead of time and kept
 * from linker trimming.
 */
namespace MoviePedia.Styles
{
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    [global::Xamarin.Forms.Internals.PreserveAttribute(AllMembers = true)]
    public partial class RatingStyles : global::Xamarin.Forms.ResourceDictionary
    {
        public RatingStyles()
        {
            // Loads the XAML-declared styles into this dictionary; without it the dictionary stays
            // empty.
            InitializeComponent();
        }
    }
}
