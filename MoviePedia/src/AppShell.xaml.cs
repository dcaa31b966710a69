namespace MoviePedia
{
    using System;
    using MoviePedia.Views;
    using MoviePedia.Views.Movies;
    using MoviePedia.Views.Person;
    using MoviePedia.Views.TvShows;
    using Xamarin.CommunityToolkit.Extensions;
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppShell : Shell
    {
        private AppShell shell;

        public AppShell()
        {
#if DEBUG
            MessagingCenter.Subscribe<string>(this, "Credentials_Error", (string message) =>
            {
                DisplayAlert("Credentials Error", message, "OK");
            });
#endif
            // The shell's items and BaseStyle come first: the XAML's styles are BasedOn BaseStyle.
            InitializeShell();
            InitializeComponent();
            MenuItemTemplate = CreateMenuItemTemplate();
            FlyoutHeader = CreateFlyoutHeader();
            FlyoutFooter = CreateFlyoutFooter();

            // Lets GoToAsync("home/toprated") open the movies' TopRatedPage.
            Routing.RegisterRoute ("home/toprated", typeof (Views.Movies.TopRatedPage));
        }

        private void InitializeShell()
        {
            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("shell", this);
            if (StyleId == null)
            {
                StyleId = "shell";
            }
            shell = this;

            SetDynamicResource(FlyoutBackgroundColorProperty, "Gray-Bg");
            FlyoutHeaderBehavior = FlyoutHeaderBehavior.CollapseOnScroll;

            var baseStyle = new Style(typeof(Element));
            baseStyle.Setters.Add(new Setter { Property = TabBarBackgroundColorProperty, Value = new DynamicResource("Gray-Bg") });
            baseStyle.Setters.Add(new Setter { Property = TabBarDisabledColorProperty, Value = new DynamicResource("Gray-700") });
            baseStyle.Setters.Add(new Setter { Property = TabBarForegroundColorProperty, Value = new DynamicResource("Gray-900") });
            baseStyle.Setters.Add(new Setter { Property = TabBarTitleColorProperty, Value = new DynamicResource("Gray-700") });
            baseStyle.Setters.Add(new Setter { Property = TabBarUnselectedColorProperty, Value = new DynamicResource("Gray-300") });
            Resources.Add("BaseStyle", baseStyle);

            var shellItemStyle = new Style(typeof(ShellItem))
            {
                BasedOn = (Style)FindResource("BaseStyle")
            };
            Resources.Add(shellItemStyle);

            var moviesItem = CreateFlyoutItem("Movies", "Film", "Movies");
            var nowPlaying = CreateContent("NowPlaying", "NowPlaying", typeof(Views.Movies.NowPlayingPage), "Film");
            nowPlaying.Style = (Style)FindResource("BaseStyle");
            moviesItem.Items.Add(nowPlaying);
            moviesItem.Items.Add(CreateContent("Popular", "Popular", typeof(Views.Movies.PopularPage), "PhotoFilm"));
            moviesItem.Items.Add(CreateContent("UpComing", "UpComing", typeof(Views.Movies.UpComingPage), "PhotoFilm"));
            moviesItem.Items.Add(CreateContent("TopRated", "TopRated", typeof(Views.Movies.TopRatedPage), "PhotoFilm"));
            moviesItem.Items.Add(CreateContent("Search", "Search", typeof(Views.Movies.SearchPage), "MagnifyingGlass"));
            Items.Add(moviesItem);

            var tvShowsItem = CreateFlyoutItem("TVShows", "Tv", "TvShows");
            tvShowsItem.Items.Add(CreateContent("AiringToDay", "AiringToDay", typeof(Views.TvShows.AiringTodayPage), "CalendarDay"));
            tvShowsItem.Items.Add(CreateContent("Popular", "Popular", typeof(Views.TvShows.PopularPage), "Bookmark"));
            tvShowsItem.Items.Add(CreateContent("OnTV", "OnTV", typeof(Views.TvShows.OnTheAirPage), "Tv"));
            tvShowsItem.Items.Add(CreateContent("TopRated", "TopRated", typeof(Views.TvShows.TopRatedPage), "Star"));
            tvShowsItem.Items.Add(CreateContent("Search", "Search", typeof(Views.TvShows.SearchPage), "MagnifyingGlass"));
            Items.Add(tvShowsItem);

            var peopleItem = CreateFlyoutItem("People", "ImagePortrait", "People");
            peopleItem.Items.Add(CreateContent("Popular", "Popular", typeof(Views.Person.PopularPage), "AddressCard"));
            peopleItem.Items.Add(CreateContent("Search", "Search", typeof(Views.Person.SearchPage), "MagnifyingGlass"));
            Items.Add(peopleItem);

            var settingsItem = new MenuItem();
            settingsItem.SetBinding(MenuItem.TextProperty, Translate("Settings"));
            settingsItem.IsDestructive = true;
            settingsItem.IconImageSource = (ImageSource)(string)FindResource("Sliders");
            settingsItem.Clicked += Settings_Clicked;
            Items.Add(settingsItem);
        }

        private FlyoutItem CreateFlyoutItem(string route, string iconKey, string title)
        {
            var item = new FlyoutItem
            {
                Route = route,
                Style = (Style)FindResource("BaseStyle"),
                Icon = (ImageSource)(string)FindResource(iconKey),
                FlyoutDisplayOptions = FlyoutDisplayOptions.AsSingleItem
            };
            item.SetBinding(BaseShellItem.TitleProperty, Translate(title));
            item.FlyoutItemIsVisible = true;
            return item;
        }

        private ShellContent CreateContent(string route, string title, Type pageType, string glyphKey)
        {
            var content = new ShellContent { Route = route };
            content.SetBinding(BaseShellItem.TitleProperty, Translate(title));
            content.ContentTemplate = new DataTemplate(pageType);

            var icon = new FontImageSource();
            icon.SetDynamicResource(FontImageSource.ColorProperty, "Gray-600");
            icon.FontFamily = "FontIcons";
            icon.Glyph = (string)FindResource(glyphKey);
            content.Icon = icon;
            return content;
        }

        private async void Settings_Clicked(object sender, EventArgs e)
        {
            FlyoutIsPresented = false;
            await Navigation.PushAsync(new SettingPage());
        }

        private object FindResource(string key)
        {
            return Resources.TryGetValue(key, out var value) ? value : Application.Current.Resources[key];
        }

        private static BindingBase Translate(string text)
        {
            return ((IMarkupExtension<BindingBase>)new TranslateExtension { Text = text }).ProvideValue(null);
        }
    }
}
