/*
 * Builds the movie page: after the XAML and code layout are initialized, it gives the cast list an
 * item template made entirely in code, then assigns a new MovieViewModel as the page's binding
 * context. Each cast cell binds to the item's ProfilePath, Name, Character and Id. The cell's tap
 * command is looked up on the enclosing MovieViewModel rather than on the cast item.
 */
using MarcTron.Plugin;
using MoviePedia.PageViewModels;
using TMDbLib.Objects.Search;
using Xamarin.Forms;

namespace MoviePedia.Views.Movies
{
    /// <summary>
    /// Klasa-Strona odpowiedzialna za widok filmu w zależności od wybranego rodzaju.
    /// </summary>
    public partial class MoviePage : ContentPage
    {
        /// <summary>
        /// Listuje pojedyncze elementy z sekcji obsady aktorskiej, określając szablon elementu
        /// i przypisuje odpowiednie wartości dla każdej właściwości z TMDb Cast
        /// </summary>
        public MoviePage()
        {
            // The XAML holds the genre chip template; InitializeLayout builds the page in code.
            InitializeComponent();
            InitializeLayout();
            // The factory runs once for each cell the list creates, so every cell gets its own
            // grid, image, tap recognizer and labels.
            CastListView.ItemTemplate = new DataTemplate(() =>
            {
                // Row one, holding the photo, takes all remaining height; the name and character
                // rows shrink to their text.
                Grid grid = new Grid { RowSpacing = 6, RowDefinitions = new RowDefinitionCollection { new RowDefinition { Height = GridLength.Star }, new RowDefinition { Height = GridLength.Auto }, new RowDefinition { Height = GridLength.Auto } } };

                Syncfusion.XForms.Border.SfBorder border = new Syncfusion.XForms.Border.SfBorder
                {
                    BorderWidth = 1,
                    CornerRadius = new Thickness(10, 10, 0, 0),
                };
                // A dynamic resource keeps the border colour in step if the app's resource
                // dictionary changes later.
                border.SetDynamicResource(Syncfusion.XForms.Border.SfBorder.BorderColorProperty, "Gray-Bg");

                Image image = new Image
                {
                    Aspect = Aspect.AspectFill,
                    Source = new UriImageSource
                    {
                        CachingEnabled = true,
                        CacheValidity = new System.TimeSpan(10, 0, 0, 0)
                    }
                };
                image.SetDynamicResource(VisualElement.BackgroundColorProperty, "Gray-200");
                // Phones get the w300 image size; tablets and every other idiom get w500.
                string profileFormat = Device.Idiom == TargetIdiom.Phone
                    ? "https://image.tmdb.org/t/p/w300/{0}"
                    : "https://image.tmdb.org/t/p/w500/{0}";
                image.Source.SetBinding(UriImageSource.UriProperty, new Binding("ProfilePath", stringFormat: profileFormat));

                TapGestureRecognizer personRecognizer = new TapGestureRecognizer();
                // The cell's own context is the cast item, so the command is found on the nearest
                // ancestor context of type MovieViewModel, while the parameter is the tapped cast
                // member's Id.
                personRecognizer.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding() { Source = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(MovieViewModel)), Path = "PersonCommand" });
                personRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty,
                    new Binding() { Path = "Id" });
                image.GestureRecognizers.Add(personRecognizer);

                border.Content = image;
                // Arguments are column then row.
                grid.Children.Add(border, 0, 0);

                Label nameLabel = new Label
                {
                    LineHeight = Device.RuntimePlatform == Device.Android ? 1 : -1,
                    Style = (Style)Application.Current.Resources["SimpleLabelStyle"],
                    LineBreakMode = LineBreakMode.TailTruncation
                };
                nameLabel.SetBinding(Label.TextProperty, "Name");
                nameLabel.HorizontalOptions = LayoutOptions.Center;
                nameLabel.HorizontalTextAlignment = TextAlignment.Center;
                nameLabel.SetDynamicResource(Label.TextColorProperty, "Gray-900");
                grid.Children.Add(nameLabel, 0, 1);

                Label characterLabel = new Label
                {
                    Style = (Style)Application.Current.Resources["SimpleLabelStyle"],
                    BackgroundColor = (Color)Application.Current.Resources["Gray-100"],
                    Padding = new Thickness(0),
                    FontSize = 11,
                    HorizontalOptions = LayoutOptions.Center,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    LineHeight = Device.RuntimePlatform == Device.Android ? 1 : -1
                };
                characterLabel.SetBinding(Label.TextProperty, "Character");
                characterLabel.SetDynamicResource(Label.TextColorProperty, "Gray-700");
                grid.Children.Add(characterLabel, 0, 2);

                return grid;
            });
            // The context is set only after the template is assigned, so cast items bound later
            // use the template above.
            this.BindingContext = new MovieViewModel();
        }
    }
}
