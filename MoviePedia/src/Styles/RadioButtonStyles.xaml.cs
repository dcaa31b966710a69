/*
 * Pairs a XAML resource dictionary with its compiled markup, with all members preserved against
 * linker removal.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [Preserve(AllMembers = true)]
    public partial class RadioButtonStyles : ResourceDictionary
    {
        public RadioButtonStyles()
        {
            // Loads the XAML-declared entries into the dictionary when it is constructed.
            InitializeComponent();
        }
    }
}
