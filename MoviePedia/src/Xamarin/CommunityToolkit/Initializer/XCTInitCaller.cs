/*
 * Wraps the toolkit's XCT.Init call in an instance method called from App.
 */
using Xamarin.CommunityToolkit.Helpers;
namespace Xamarin.CommunityToolkit.Initializer
{
    internal sealed class XCTInitCaller
    {
        public void CallInit()
        {
            XCT.Init();
        }
    }
}
