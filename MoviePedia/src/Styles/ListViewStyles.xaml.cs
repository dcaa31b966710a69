/*
 * Code-behind for a XAML resource dictionary compiled at build time, with every member kept from
 * linker trimming.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [Preserve(AllMembers = true)]
    public partial class ListViewStyles : ResourceDictionary
    {
        public ListViewStyles()
        {
            // Fills this dictionary with the resources declared in its XAML.
            InitializeComponent();
        }
    }
}
