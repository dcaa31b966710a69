/*
 * Code-behind for a XAML resource dictionary of editor styles, compiled at build time and kept
 * whole by the linker.
 */
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
namespace MoviePedia.Styles
{
    [Preserve(AllMembers = true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditorStyles : global::Xamarin.Forms.ResourceDictionary
    {
    	
    	/// <summary>
    	/// InitializeComponent fills this dictionary from its compiled XAML; without it the
    	/// dictionary stays empty.
    	/// </summary>
    	public EditorStyles() => InitializeComponent();
    }
}
