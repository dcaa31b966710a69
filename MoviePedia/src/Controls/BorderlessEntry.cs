using Xamarin.Forms;

namespace MoviePedia.Controls
{
    /// <summary>
    /// An entry that the pages use where no border is wanted; it adds nothing to Entry, and the border around it comes from the page.
    /// </summary>
    public class BorderlessEntry : Entry
    {
    }
}
