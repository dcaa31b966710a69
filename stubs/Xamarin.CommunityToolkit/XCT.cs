// Stand-in for Xamarin.CommunityToolkit's XCT.Init: there is nothing to set up, so it only marks the toolkit initialised.
namespace Xamarin.CommunityToolkit
{
    public static class XCT
    {
        public static bool IsInitialized { get; private set; }

        public static void Init()
        {
            IsInitialized = true;
        }
    }
}
