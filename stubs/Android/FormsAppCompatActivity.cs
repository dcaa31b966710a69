// Stand-in for Xamarin.Forms.Platform.Android's FormsAppCompatActivity: hosts the Application, shows its pages and answers alerts.
using System.ComponentModel;
using System.Linq;
using Android.App;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        static FormsAppCompatActivity loaded;
        Application application;
        bool started;

        /// <summary>The activity whose application is on screen.</summary>
        public static FormsAppCompatActivity Current => loaded;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected void LoadApplication(Application application)
        {
            if (loaded != null)
            {
                MessagingCenter.Unsubscribe<Page, AlertArguments>(loaded, Page.AlertSignalName);
            }
            loaded = this;
            // Dialogs of an earlier activity close with it, so whatever awaited them ends.
            Forms.Alerts.ForEach(a => a.SetResult(false));
            Forms.Alerts.Clear();
            this.application = application;
            Application.SetCurrentApplication(application);
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) =>
            {
                if (IsShown(page))
                {
                    Forms.Alerts.Add(args);
                }
            });
            application.PropertyChanged += OnApplicationPropertyChanged;
            ShowMainPage();
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (!started && application != null)
            {
                started = true;
                application.SendStart();
            }
        }

        /// <summary>Pages of an application started earlier in this process (tests start several) show nothing.</summary>
        bool IsShown(Element page)
        {
            while (page.Parent != null)
            {
                page = page.Parent;
            }
            return page == application;
        }

        void OnApplicationPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Application.MainPage))
            {
                ShowMainPage();
            }
        }

        void ShowMainPage()
        {
            var page = application.MainPage;
            if (page == null)
            {
                return;
            }
            if (page is Shell shell)
            {
                shell.Navigated -= OnShellNavigated;
                shell.Navigated += OnShellNavigated;
            }
            UpdatePages();
            ((IPageController)page).SendAppearing();
        }

        void OnShellNavigated(object sender, ShellNavigatedEventArgs e) => MainLooper.Post(UpdatePages);

        /// <summary>
        /// What the renderers do for the pages on screen: the current ShellContent gets its page created
        /// (Xamarin.Forms then sends its Appearing), and shown pages are platform-enabled so alerts reach the device.
        /// </summary>
        public void UpdatePages()
        {
            var main = application?.MainPage;
            if (main == null)
            {
                return;
            }
            main.IsPlatformEnabled = true;
            if (main is Shell shell && shell.CurrentItem?.CurrentItem is ShellSection section)
            {
                if (section.CurrentItem is IShellContentController content)
                {
                    content.GetOrCreateContent().IsPlatformEnabled = true;
                }
                foreach (var page in section.Stack.Where(p => p != null))
                {
                    page.IsPlatformEnabled = true;
                }
            }
        }
    }
}
