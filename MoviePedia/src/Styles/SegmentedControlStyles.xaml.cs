/*
 * Code-behind for a XAML resource dictionary, compiled at build time, with all members kept
 * through linker trimming.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;

namespace MoviePedia.Styles
{
	[Preserve(AllMembers = true), XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SegmentedControlStyles : ResourceDictionary
	{

		public SegmentedControlStyles()
		{
			// Loads the entries declared in the paired XAML; without this call the dictionary
			// stays empty.
			InitializeComponent();
		}
	}
}
