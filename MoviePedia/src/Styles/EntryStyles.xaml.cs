/*
 * Code-behind for a XAML resource dictionary of entry styles, compiled at build time and kept
 * whole by the linker.
 */
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
namespace MoviePedia.Styles
{
    [Preserve(AllMembers = true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryStyles : global::Xamarin.Forms.ResourceDictionary
    {
    	
    	/// <summary>
    	/// Loads the compiled XAML resources into this dictionary when it is constructed.
    	/// </summary>
    	public EntryStyles() => InitializeComponent();
    }
}
