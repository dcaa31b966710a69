using System;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;

namespace MoviePedia.Behaviors
{
    /// <summary>
    /// Attached to a search page's title buttons: "expand" hides the title and shows the search bar
    /// with its entry focused, "shrink" brings the title back. The views are found by their x:Name.
    /// </summary>
    public class SearchBarAnimationBehavior : Behavior<SfButton>
    {
        public string AnimationType { get; set; }

        protected override void OnAttachedTo(SfButton button)
        {
            base.OnAttachedTo(button);
            button.Clicked += OnClicked;
        }

        protected override void OnDetachingFrom(SfButton button)
        {
            button.Clicked -= OnClicked;
            base.OnDetachingFrom(button);
        }

        private void OnClicked(object sender, EventArgs e)
        {
            var button = (Element)sender;
            var expand = AnimationType == "expand";
            ((View)button.FindByName("TitleLayout")).IsVisible = !expand;
            ((View)button.FindByName("SearchButton")).IsVisible = !expand;
            ((View)button.FindByName("Search")).IsVisible = expand;
            if (expand)
                ((View)button.FindByName("SearchEntry")).Focus();
        }
    }
}
