/*
 * Sets the current Android activity's window layout to right-to-left or left-to-right, and is
 * registered as the Xamarin.Forms dependency implementing ILayoutRenderer so shared code can reach
 * it through DependencyService.
 */
using Android.App;
using Android.Views;
using MoviePedia.Droid.Dependencys;
using MoviePedia.Services;
using Plugin.CurrentActivity;
[assembly: Xamarin.Forms.Dependency(typeof(MoviePedia.Droid.Dependencys.LayoutRenderer))]

namespace MoviePedia.Droid.Dependencys
{
    public class LayoutRenderer : ILayoutRenderer
    {
        public void SetLayoutDirection(bool rtl)
        {
            // The activity is looked up on each call, so the direction is applied to whichever
            // activity is current at that moment.
            Activity mAct = CrossCurrentActivity.Current.Activity;
            if (rtl)
            {
                mAct.Window.DecorView.LayoutDirection = LayoutDirection.Rtl;
            }
            else
            {
                mAct.Window.DecorView.LayoutDirection = LayoutDirection.Ltr;
            }
        }
    }
}
