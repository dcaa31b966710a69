/*
 * A ResourceDictionary whose entries come from its compiled XAML; the linker keeps all its
 * members.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [Preserve(AllMembers = true)]
    public partial class ButtonStyles : ResourceDictionary
    {
        public ButtonStyles()
        {
            // Without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
