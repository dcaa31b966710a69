/*
 * Code-behind for a XAML resource dictionary that is compiled at build time and kept whole by the
 * linker.
 */
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using Xamarin.Forms.Internals;


namespace MoviePedia.Styles
{
    [Preserve(AllMembers = true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CheckBoxStyles : ResourceDictionary
    {
        public CheckBoxStyles()
        {
            // Fills the dictionary with the entries defined in its XAML.
            InitializeComponent();
        }
    }
}
