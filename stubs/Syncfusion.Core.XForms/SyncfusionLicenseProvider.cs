// Stand-in for Syncfusion.Licensing (in Syncfusion.Core.XForms): it cannot check a key, so it refuses every key.
using System;
using System.Threading;

namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        private static int noticeShown;

        /// <summary>Never accepts the key; shows the licence notice once per process and the app runs unlicensed (trial).</summary>
        public static void RegisterLicense(string key)
        {
            if (Interlocked.Exchange(ref noticeShown, 1) == 0)
            {
                Console.Error.WriteLine("Syncfusion licence: the key was not accepted; running unlicensed (trial).");
            }
        }
    }
}
