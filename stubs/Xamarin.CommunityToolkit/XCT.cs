// Stand-in for Xamarin.CommunityToolkit's XCT.Init: with no platform renderers there is nothing to set up.
namespace Xamarin.CommunityToolkit
{
    public static class XCT
    {
        public static void Init()
        {
        }
    }
}
