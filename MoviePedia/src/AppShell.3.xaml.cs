using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia
{
    public partial class AppShell : Shell
    {
    }
}
