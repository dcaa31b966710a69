/*
 * Code-behind for a XAML resource dictionary, compiled ahead of time and kept by the linker
 * through its attributes.
 */
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

namespace MoviePedia.Styles
{
    [Xamarin.Forms.Internals.PreserveAttribute(AllMembers = true)]
    [Xamarin.Forms.Xaml.XamlCompilationAttribute(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class RTLStyles : ResourceDictionary
    {
        public RTLStyles()
        {
            // Fills the dictionary from its XAML; without this call it holds no styles.
            InitializeComponent();
        }
    }
}
