using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [Preserve(AllMembers = true)]
    public partial class DarkTheme : ResourceDictionary
    {
        public DarkTheme()
        {
            // Dark colours under the keys that pages look up with DynamicResource.
            InitializeComponent();
        }
    }
}
