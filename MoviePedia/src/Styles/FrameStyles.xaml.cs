/*
 * Code-behind for a compiled XAML resource dictionary that loads its markup-defined resources when
 * constructed.
 */
#pragma warning disable
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using MoviePedia.Controls;


namespace MoviePedia.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [Preserve(AllMembers = true)]
    public partial class FrameStyles : ResourceDictionary
    {
		public FrameStyles()
		{
			// Without this generated call, the dictionary would hold no resources.
			InitializeComponent();
		}
    }
}
