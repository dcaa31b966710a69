#pragma warning disable CS0108
#pragma warning disable CS0114
#pragma warning disable CS1591
namespace MoviePedia.Views {
    
    
    /// <summary>
    /// A popup that shows a title and a message
    /// </summary>
    [global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class ViewPopup : global::Xamarin.CommunityToolkit.UI.Views.Popup {
        
        public ViewPopup(string title, string message)
        {
            this.InitializeComponent();
            //Setting Title and Message
            TitleLabel.Text = title;
            MessageLabel.Text = message;
        }

        private void SfButton_Clicked(object sender, System.EventArgs e)
        {
            Dismiss(null);
        }
    }
}
