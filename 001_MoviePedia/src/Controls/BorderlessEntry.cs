using Xamarin.Forms;

namespace MoviePedia.Controls
{
    /// <summary>
    /// An entry drawn without the platform's underline; the border around it comes from the page.
    /// </summary>
    public class BorderlessEntry : Entry
    {
    }
}
