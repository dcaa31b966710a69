/*
 * Code-behind for a XAML resource dictionary, compiled at build time, with its members kept from
 * linker removal.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [Preserve(AllMembers = true)]
    public partial class BorderStyles : ResourceDictionary
    {
        public BorderStyles()
        {
            // Loads the entries declared in the paired XAML; without this call the dictionary
            // stays empty.
            InitializeComponent();
        }
    }
}
