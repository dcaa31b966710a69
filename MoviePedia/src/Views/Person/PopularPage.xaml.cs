/*
 * Forwards this page's appearing and disappearing events to the PersonsViewModel in its binding
 * context, calling the view model before the base handler each time.
 */
using MoviePedia.PageViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.Person
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopularPage : ContentPage
    {
        public PopularPage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// BindingContext must already hold a PersonsViewModel here, or the cast yields null.
        /// </summary>
        protected override void OnAppearing()
        {
            (BindingContext as PersonsViewModel).OnAppearing();
            base.OnAppearing();
        }
        protected override void OnDisappearing()
        {
            (BindingContext as PersonsViewModel).OnDisappearing();
            base.OnDisappearing();
        }
    }
}
