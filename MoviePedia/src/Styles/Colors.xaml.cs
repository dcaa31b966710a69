/*
 * Code-behind for the Colors XAML resource dictionary, compiled at build time and kept from linker
 * trimming.
 */
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using Xamarin.Forms.Internals;


namespace MoviePedia.Styles
{
    [Preserve(AllMembers = true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Colors : ResourceDictionary
    {
        public Colors()
        {
            // Without this call the dictionary holds none of its XAML-defined entries.
            InitializeComponent();
        }
    }
}
