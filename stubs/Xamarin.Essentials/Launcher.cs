// Stand-in for Xamarin.Essentials' Launcher: it hands the address to Xamarin.Forms' Device (the device stand-in).
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        public static Task<bool> OpenAsync(string uri)
        {
#pragma warning disable CS0618 // Device.OpenUri is what the platform services answer.
            Device.OpenUri(new Uri(uri));
#pragma warning restore CS0618
            return Task.FromResult(true);
        }
    }
}
