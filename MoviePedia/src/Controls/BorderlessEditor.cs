using Xamarin.Forms;

namespace MoviePedia.Controls
{
    /// <summary>
    /// An editor that the pages use where no border is wanted; it adds nothing to Editor.
    /// </summary>
    public class BorderlessEditor : Editor
    {
    }
}
