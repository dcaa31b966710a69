// Stand-in for Xamarin.Forms.Platform.Android's Forms.Init: installs the platform services Xamarin.Forms' core needs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        /// <summary>Every address the app asked the device to open, oldest first.</summary>
        public static List<Uri> OpenedUris { get; } = new List<Uri>();

        /// <summary>Alerts on screen waiting for an answer (answer with AlertArguments.SetResult, then remove).</summary>
        public static List<AlertArguments> Alerts { get; } = new List<AlertArguments>();

        public static void Init(Activity activity, Bundle bundle)
        {
            MainLooper.Start();
            Device.PlatformServices = new AndroidPlatformServices();
            Device.Info = new PhoneInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            Device.SetFlowDirection(FlowDirection.LeftToRight);
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            // Scans the loaded assemblies for [assembly: Dependency] and effects, as Android's Init does (no renderers here).
            Registrar.RegisterAll(Array.Empty<Type>());
        }

        sealed class AndroidPlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired => !MainLooper.IsMainThread;

            public OSAppTheme RequestedTheme => OSAppTheme.Light;

            public string RuntimePlatform => Device.Android;

            public void BeginInvokeOnMainThread(Action action) => MainLooper.Post(action);

            public Ticker CreateTicker() => new NoAnimationTicker();

            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

            public string GetHash(string input)
            {
                return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(input ?? ""))).ToLowerInvariant();
            }

            public string GetMD5Hash(string input)
            {
                return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input ?? ""))).ToLowerInvariant();
            }

            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                switch (size)
                {
                    case NamedSize.Micro: return 10;
                    case NamedSize.Small: return 14;
                    case NamedSize.Medium: return 17;
                    case NamedSize.Large: return 22;
                    case NamedSize.Body: return 16;
                    case NamedSize.Header: return 96;
                    case NamedSize.Title: return 24;
                    case NamedSize.Subtitle: return 16;
                    case NamedSize.Caption: return 12;
                    default: return 14;
                }
            }

            public Color GetNamedColor(string name) => Color.Default;

            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
            {
                // No image is ever drawn, so nothing is downloaded.
                return Task.FromResult<Stream>(Stream.Null);
            }

            public IIsolatedStorageFile GetUserStoreForApplication() => new NoImageCache();

            public void OpenUriAction(Uri uri)
            {
                OpenedUris.Add(uri);
                Console.Error.WriteLine("device opens " + uri);
            }

            public void StartTimer(TimeSpan interval, Func<bool> callback)
            {
                Timer timer = null;
                timer = new Timer(_ => MainLooper.Post(() =>
                {
                    if (!callback())
                    {
                        timer.Dispose();
                    }
                }), null, interval, interval);
            }

            public void QuitApplication()
            {
            }

            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
            {
                return new SizeRequest(new Size(Math.Min(widthConstraint, 100), Math.Min(heightConstraint, 40)));
            }
        }

        /// <summary>The image cache's store: folders exist, files never do (no image is downloaded).</summary>
        sealed class NoImageCache : IIsolatedStorageFile
        {
            public Task CreateDirectoryAsync(string path) => Task.CompletedTask;

            public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(true);

            public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(false);

            public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(DateTimeOffset.MinValue);

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => Task.FromResult<Stream>(new MemoryStream());

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream>(new MemoryStream());
        }

        /// <summary>Animations are off, as with Android's "remove animations": they jump to their end.</summary>
        sealed class NoAnimationTicker : Ticker
        {
            public override bool SystemEnabled => false;

            protected override void DisableTimer()
            {
            }

            protected override void EnableTimer()
            {
            }
        }

        sealed class PhoneInfo : DeviceInfo
        {
            public override Size PixelScreenSize => new Size(1080, 2340);

            public override Size ScaledScreenSize => new Size(360, 780);

            public override double ScalingFactor => 3;
        }

        sealed class SystemResources : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources()
            {
                return new ResourceDictionary
                {
                    [Device.Styles.TitleStyleKey] = Device.Styles.TitleStyle,
                    [Device.Styles.SubtitleStyleKey] = Device.Styles.SubtitleStyle,
                    [Device.Styles.BodyStyleKey] = Device.Styles.BodyStyle,
                    [Device.Styles.ListItemTextStyleKey] = Device.Styles.ListItemTextStyle,
                    [Device.Styles.ListItemDetailTextStyleKey] = Device.Styles.ListItemDetailTextStyle,
                    [Device.Styles.CaptionStyleKey] = Device.Styles.CaptionStyle
                };
            }
        }
    }
}
