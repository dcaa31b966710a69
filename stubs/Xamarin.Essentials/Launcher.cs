// Stand-in for Xamarin.Essentials' Launcher, Browser and MainThread: they hand the work to Xamarin.Forms' Device (the device stand-in).
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        public static Task<bool> OpenAsync(string uri) => OpenAsync(new Uri(uri));

        public static Task<bool> OpenAsync(Uri uri)
        {
            Device.OpenUri(uri);
            return Task.FromResult(true);
        }
    }

    public static class Browser
    {
        public static Task OpenAsync(string uri) => OpenAsync(new Uri(uri));

        public static Task OpenAsync(Uri uri)
        {
            Device.OpenUri(uri);
            return Task.CompletedTask;
        }
    }

    public static class MainThread
    {
        public static bool IsMainThread => !Device.IsInvokeRequired;

        public static void BeginInvokeOnMainThread(Action action) => Device.BeginInvokeOnMainThread(action);
    }
}
