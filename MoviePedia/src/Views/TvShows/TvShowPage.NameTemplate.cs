/*
 * Builds a data template that shows each item's Name in a rounded, bordered label, styled from
 * page or application resources when the style is found.
 */
using MoviePedia.PageViewModels;
using Syncfusion.XForms.Border;
using System.Runtime.CompilerServices;
using TMDbLib.Objects.TvShows;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Diagnostics;

namespace MoviePedia.Views.TvShows
{
    public partial class TvShowPage : ContentPage
    {

        private DataTemplate CreateNameTemplate()
        {
            // The factory runs once per item the template renders, so each item gets its own
            // border and label rather than shared instances.
            return new DataTemplate(() =>
            {
                var border = new SfBorder
                {
                    Padding = new Thickness(10, 4),
                    VerticalOptions = LayoutOptions.Center,
                    BorderWidth = 1,
                    CornerRadius = new Thickness(10)
                };
                // Dynamic resources keep the colors linked to these keys, so the border follows
                // later changes to the dictionary entries.
                border.SetDynamicResource(SfBorder.BackgroundColorProperty, "Gray-200");
                border.SetDynamicResource(SfBorder.BorderColorProperty, "Gray-Bg");

                var label = new Label
                {
                    FontSize = 14,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    LineBreakMode = LineBreakMode.TailTruncation
                };
                var style = FindStaticResource("DescriptionLabelStyle") as Style;
                // If neither dictionary holds the key, the label keeps only the font size,
                // alignment and truncation set above.
                if (style != null)
                {
                    label.Style = style;
                }
                // The path is resolved against each rendered item's binding context.
                label.SetBinding(Label.TextProperty, "Name");

                border.Content = label;
                return border;
            });
        }

        private object FindStaticResource(string key)
        {
            object value;
            // Page resources are checked first, so a page entry overrides an application entry
            // with the same key.
            if (Resources != null && Resources.TryGetValue(key, out value))
            {
                return value;
            }
            if (Application.Current != null && Application.Current.Resources != null
                && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }
            return null;
        }
	}
}
