/*
 * Search page that passes its appearing and disappearing events to a bound MoviesViewModel;
 * finishing a search entry reloads results from page zero, then shows the title and search button
 * again.
 */
using MoviePedia.PageViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.Movies
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SearchPage : ContentPage
    {
        public SearchPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException unless BindingContext is a MoviesViewModel.
        /// </summary>
        protected override void OnAppearing()
        {
            ((MoviesViewModel)BindingContext).OnAppearing();
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            ((MoviesViewModel)BindingContext).OnDisappearing();
            base.OnDisappearing();
        }

        /// <summary>
        /// The layout switches back only after loading finishes.
        /// </summary>
        private async void SearchEntry_Completed(object sender, EventArgs e)
        {
            ((MoviesViewModel)BindingContext).Page = 0;
            await ((MoviesViewModel)BindingContext).LoadItemsAsync();
            Search.IsVisible = false;
            TitleLayout.IsVisible = true;
            SearchButton.IsVisible = true;
        }
    }
}
