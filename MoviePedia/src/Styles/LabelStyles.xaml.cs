using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [Preserve(AllMembers = true)]
    public partial class LabelStyles : ResourceDictionary
    {
        public LabelStyles()
        {
            // Loads the left-to-right label and separator styles from the XAML.
            InitializeComponent();
        }
    }
}
