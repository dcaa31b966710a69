using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Styles
{
    /// <summary>
    /// The GradientViewStyles are used to define custom gradient styles.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [Preserve(AllMembers = true)]
    public partial class GradientViewStyles : ResourceDictionary
    {
        /// <summary>
        /// Initializes a new instance of the GradientViewStyles class.
        /// </summary>
        public GradientViewStyles()
        {
            // Loads the styles declared in the paired XAML; without this call the dictionary holds
            // none of the four gradient styles.
            InitializeComponent();
        }
    }
}
