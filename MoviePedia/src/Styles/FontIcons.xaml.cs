/*
 * Code-behind whose constructor loads this partial class's compiled XAML markup.
 */
using Xamarin.Forms.Xaml;

namespace MoviePedia.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FontIcons
    {
        public FontIcons()
        {
            // Content declared in XAML exists only after this call.
            InitializeComponent();
        }
    }
}
