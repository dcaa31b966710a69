using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using MoviePedia.Views;
using MoviePedia.Views.Movies;
using MoviePedia.Views.TvShows;
using TMDbLib.Client;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MoviePedia.PageViewModels
{
    /// <summary>
    /// What every page's view model shares: change notification, the busy flag, the TMDb client,
    /// the error handling of a load and the commands that open another page.
    /// </summary>
    public abstract class BaseViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Your TMDb API key (https://www.themoviedb.org/settings/api).
        /// </summary>
        public const string TMDbApiKey = "YOUR_TMDB_API_KEY";

        private bool isBusy;
        private string title;

        protected BaseViewModel()
        {
            FlyoutCommand = new Command(() => Shell.Current.FlyoutIsPresented = true);
            BackButtonCommand = new Command(async () => await Shell.Current.Navigation.PopAsync());
            MovieCommand = new Command<int>(async id => await Shell.Current.Navigation.PushAsync(new MoviePage(id)));
            TvCommand = new Command<int>(async id => await Shell.Current.Navigation.PushAsync(new TvShowPage(id)));
            PersonCommand = new Command<int>(async id => await Shell.Current.Navigation.PushAsync(new PersonPage(id)));
            YoutubeCommand = new Command<string>(async key => await Launcher.OpenAsync("https://www.youtube.com/watch?v=" + key));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ICommand FlyoutCommand { get; }

        public ICommand BackButtonCommand { get; }

        public ICommand MovieCommand { get; }

        public ICommand TvCommand { get; }

        public ICommand PersonCommand { get; }

        public ICommand YoutubeCommand { get; }

        public bool IsBusy
        {
            get => isBusy;
            set => SetProperty(ref isBusy, value);
        }

        public string Title
        {
            get => title;
            set => SetProperty(ref title, value);
        }

        /// <summary>
        /// The language TMDb answers in follows the app's language.
        /// </summary>
        protected static string Language => LocalizationResourceManager.Current.CurrentCulture.Name;

        protected static TMDbClient CreateClient() => new TMDbClient(TMDbApiKey);

        public virtual void OnAppearing()
        {
        }

        public virtual void OnDisappearing()
        {
        }

        /// <summary>
        /// Runs one load while IsBusy is set. A key that TMDb refuses is reported to the shell as
        /// "Credentials_Error"; any other failure is shown in a popup and the page stays usable.
        /// </summary>
        protected async Task RunAsync(Func<TMDbClient, Task> load)
        {
            IsBusy = true;
            try
            {
                using (var client = CreateClient())
                    await load(client);
            }
            catch (UnauthorizedAccessException e)
            {
                MessagingCenter.Send(e.Message, "Credentials_Error");
            }
            catch (Exception e)
            {
                Shell.Current.Navigation.ShowPopup(new ViewPopup("Error", e.Message));
            }
            finally
            {
                IsBusy = false;
            }
        }

        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
