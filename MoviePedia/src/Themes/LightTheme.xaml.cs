using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [Preserve(AllMembers = true)]
    public partial class LightTheme : ResourceDictionary
    {
        public LightTheme()
        {
            // Light colours under the keys that pages look up with DynamicResource.
            InitializeComponent();
        }
    }
}
