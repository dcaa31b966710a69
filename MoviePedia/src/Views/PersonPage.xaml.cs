/*
 * Sets item templates on two lists, then binds the page to a view model built from the given id.
 */
using MoviePedia.PageViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PersonPage : ContentPage
    {
        #region Constructor

        public PersonPage(int id)
        {
            // Must run first, because it creates the named XAML elements used below.
            InitializeComponent();
            ImagesList.ItemTemplate = CreateImageTemplate();
            // The DataTemplate calls this method to build each row's view.
            MovieRolesList.ItemTemplate = new DataTemplate(new MovieRoleTemplate().LoadDataTemplate);
            BindingContext = new PersonViewModel(id);
        }

        #endregion
    }
}
