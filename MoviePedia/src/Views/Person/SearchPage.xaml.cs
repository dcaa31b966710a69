/*
 * Code-behind that forwards page appearance and disappearance to its PersonsViewModel. When a
 * search entry is completed, it resets paging, reloads items, then hides the search box and shows
 * the title and search button.
 */
using MoviePedia.PageViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.Person
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SearchPage : ContentPage
    {
        public SearchPage()
        {
            InitializeComponent();
        }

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

        private async void SearchEntry_Completed(object sender, EventArgs e)
        {
            (BindingContext as PersonsViewModel).Page = 0;
            await (BindingContext as PersonsViewModel).LoadItemsAsync();
            // The await holds these visibility changes until loading finishes.
            Search.IsVisible = false;
            TitleLayout.IsVisible = true;
            SearchButton.IsVisible = true;
        }
    }
}
