using MoviePedia.PageViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MoviePedia.Views.TvShows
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
            ((TvShowsViewModel)BindingContext).OnAppearing();
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            ((TvShowsViewModel)BindingContext).OnDisappearing();
            base.OnDisappearing();
        }

        private async void SearchEntry_Completed(object sender, EventArgs e)
        {
            ((TvShowsViewModel)BindingContext).Page = 0;
            // Paging is reset before loading so the new query starts from its first page.
            await ((TvShowsViewModel)BindingContext).LoadItemsAsync();
            // The search bar collapses only after loading finishes, so the restored title shows
            // the new query's result count.
            Search.IsVisible = false;
            TitleLayout.IsVisible = true;
            SearchButton.IsVisible = true;
        }
    }
}
