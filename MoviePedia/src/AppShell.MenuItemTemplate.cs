/*
 * Builds the data template that Shell uses to draw each menu item. The template places an icon
 * label and a title label side by side in a two-column grid, wraps them in an SfBorder and puts
 * that border in a root grid. Colors and styles come from dynamic resources, so they follow
 * runtime changes to the resource dictionary. The root grid also holds a "Selected" visual state
 * that changes the border's background.
 */
using Syncfusion.XForms.Border;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace MoviePedia
{
    public partial class AppShell : Shell
    {
        private static DataTemplate CreateMenuItemTemplate()
        {
            // The lambda runs once for each item that uses the template, so every item gets its
            // own controls and bindings.
            return new DataTemplate(() =>
            {
                var iconLabel = new Label
                {
                    Margin = new Thickness(10, 0),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    HorizontalOptions = LayoutOptions.Center,
                    FontFamily = "FontIcons",
                    FontSize = 30
                };
                Grid.SetColumn(iconLabel, 0);
                // Binds to the item's Icon value. The "FontIcons" font family draws that text as a
                // glyph.
                iconLabel.SetBinding(Label.TextProperty, "Icon");
                iconLabel.SetDynamicResource(Label.TextColorProperty, "Gray-600");

                var titleLabel = new Label
                {
                    FontSize = 20,
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalOptions = LayoutOptions.Start
                };
                Grid.SetColumn(titleLabel, 1);
                titleLabel.SetBinding(Label.TextProperty, "Text");
                titleLabel.SetDynamicResource(Label.TextColorProperty, "Gray-800");
                titleLabel.SetDynamicResource(VisualElement.StyleProperty, "TitleLabelStyle");

                var contentGrid = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = new GridLength(60) },
                        new ColumnDefinition { Width = GridLength.Auto }
                    }
                };
                contentGrid.Children.Add(iconLabel);
                contentGrid.Children.Add(titleLabel);

                var menuItemBorder = new SfBorder
                {
                    StyleId = "MenuItemBorder",
                    Padding = new Thickness(2, 15),
                    Margin = new Thickness(10, 5, 0, 5),
                    Opacity = 1,
                    BorderWidth = 0,
                    CornerRadius = new Thickness(0, 0, 0, 30),
                    Content = contentGrid
                };
                menuItemBorder.SetDynamicResource(VisualElement.StyleProperty, "BaseStyle");
                menuItemBorder.SetDynamicResource(SfBorder.BackgroundColorProperty, "Gray-100");
                menuItemBorder.SetDynamicResource(SfBorder.BorderColorProperty, "Gray-100");

                var rootGrid = new Grid();
                var nameScope = new NameScope();
                // The name scope on the root grid, with the border registered under
                // "MenuItemBorder", lets the Selected setter's TargetName find the border.
                NameScope.SetNameScope(rootGrid, nameScope);
                ((INameScope)nameScope).RegisterName("MenuItemBorder", menuItemBorder);

                var selectedState = new VisualState { Name = "Selected" };
                selectedState.Setters.Add(new Setter
                {
                    TargetName = "MenuItemBorder",
                    Property = SfBorder.BackgroundColorProperty,
                    Value = new DynamicResource("Gray-200")
                });

                var commonStates = new VisualStateGroup { Name = "CommonStates" };
                // The empty Normal state gives the group a state to return to. Going back to it
                // undoes the Selected setter, and the background returns to Gray-100.
                commonStates.States.Add(new VisualState { Name = "Normal" });
                commonStates.States.Add(selectedState);
                // The visual state group is attached to the same grid that owns the name scope, so
                // setter target names resolve in that scope.
                VisualStateManager.GetVisualStateGroups(rootGrid).Add(commonStates);

                rootGrid.Children.Add(menuItemBorder);
                return rootGrid;
            });
        }
    }
}
