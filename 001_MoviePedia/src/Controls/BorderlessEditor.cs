using Xamarin.Forms;

namespace MoviePedia.Controls
{
    /// <summary>
    /// An editor drawn without the platform's underline.
    /// </summary>
    public class BorderlessEditor : Editor
    {
    }
}
