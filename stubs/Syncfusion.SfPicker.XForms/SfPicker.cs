// Stand-in for Syncfusion's SfPicker (Syncfusion.SfPicker.XForms): a list to pick from, SelectedItem two-way; the device shows it.
using System.Collections;
using Xamarin.Forms;

namespace Syncfusion.SfPicker.XForms
{
    public class SfPicker : View
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(SfPicker), null);
        public static readonly BindableProperty DisplayMemberPathProperty = BindableProperty.Create(nameof(DisplayMemberPath), typeof(string), typeof(SfPicker), null);
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(SfPicker), null, BindingMode.TwoWay);
        public static readonly BindableProperty SelectedItemTextColorProperty = BindableProperty.Create(nameof(SelectedItemTextColor), typeof(Color), typeof(SfPicker), Color.Default);
        public static readonly BindableProperty SelectedItemFontFamilyProperty = BindableProperty.Create(nameof(SelectedItemFontFamily), typeof(string), typeof(SfPicker), null);
        public static readonly BindableProperty UnSelectedItemFontFamilyProperty = BindableProperty.Create(nameof(UnSelectedItemFontFamily), typeof(string), typeof(SfPicker), null);
        public static readonly BindableProperty ShowHeaderProperty = BindableProperty.Create(nameof(ShowHeader), typeof(bool), typeof(SfPicker), true);
        public static readonly BindableProperty ShowColumnHeaderProperty = BindableProperty.Create(nameof(ShowColumnHeader), typeof(bool), typeof(SfPicker), false);

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }

        /// <summary>The item property shown for each item; null shows the item itself.</summary>
        public string DisplayMemberPath { get => (string)GetValue(DisplayMemberPathProperty); set => SetValue(DisplayMemberPathProperty, value); }

        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }

        public Color SelectedItemTextColor { get => (Color)GetValue(SelectedItemTextColorProperty); set => SetValue(SelectedItemTextColorProperty, value); }

        public string SelectedItemFontFamily { get => (string)GetValue(SelectedItemFontFamilyProperty); set => SetValue(SelectedItemFontFamilyProperty, value); }

        public string UnSelectedItemFontFamily { get => (string)GetValue(UnSelectedItemFontFamilyProperty); set => SetValue(UnSelectedItemFontFamilyProperty, value); }

        public bool ShowHeader { get => (bool)GetValue(ShowHeaderProperty); set => SetValue(ShowHeaderProperty, value); }

        public bool ShowColumnHeader { get => (bool)GetValue(ShowColumnHeaderProperty); set => SetValue(ShowColumnHeaderProperty, value); }
    }
}
