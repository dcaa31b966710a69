// Stand-in for Syncfusion's SfSegmentedControl (Syncfusion.Buttons.XForms): only the properties the app's styles set.
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    public class SfSegmentedControl : View
    {
        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(SfSegmentedControl), 14d);
        public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create(nameof(FontFamily), typeof(string), typeof(SfSegmentedControl), null);
        public static readonly BindableProperty FontColorProperty = BindableProperty.Create(nameof(FontColor), typeof(Color), typeof(SfSegmentedControl), Color.Default);
        public static readonly BindableProperty SelectionTextColorProperty = BindableProperty.Create(nameof(SelectionTextColor), typeof(Color), typeof(SfSegmentedControl), Color.Default);
        public static readonly BindableProperty BorderThicknessProperty = BindableProperty.Create(nameof(BorderThickness), typeof(double), typeof(SfSegmentedControl), 0d);
        public static readonly BindableProperty SegmentBackgroundColorProperty = BindableProperty.Create(nameof(SegmentBackgroundColor), typeof(Color), typeof(SfSegmentedControl), Color.Default);
        public static readonly BindableProperty SegmentBorderColorProperty = BindableProperty.Create(nameof(SegmentBorderColor), typeof(Color), typeof(SfSegmentedControl), Color.Default);
        public static readonly BindableProperty SegmentBorderThicknessProperty = BindableProperty.Create(nameof(SegmentBorderThickness), typeof(double), typeof(SfSegmentedControl), 0d);
        public static readonly BindableProperty SegmentCornerRadiusProperty = BindableProperty.Create(nameof(SegmentCornerRadius), typeof(double), typeof(SfSegmentedControl), 0d);
        public static readonly BindableProperty SegmentHeightProperty = BindableProperty.Create(nameof(SegmentHeight), typeof(double), typeof(SfSegmentedControl), 40d);
        public static readonly BindableProperty SegmentWidthProperty = BindableProperty.Create(nameof(SegmentWidth), typeof(double), typeof(SfSegmentedControl), 40d);
        public static readonly BindableProperty SegmentPaddingProperty = BindableProperty.Create(nameof(SegmentPadding), typeof(double), typeof(SfSegmentedControl), 0d);
        public static readonly BindableProperty SelectionAnimationDurationProperty = BindableProperty.Create(nameof(SelectionAnimationDuration), typeof(int), typeof(SfSegmentedControl), 0);
        public static readonly BindableProperty SelectionIndicatorSettingsProperty = BindableProperty.Create(nameof(SelectionIndicatorSettings), typeof(SelectionIndicatorSettings), typeof(SfSegmentedControl), null,
            propertyChanged: (b, o, n) => { if (n is Element settings) settings.Parent = (Element)b; });

        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }

        public string FontFamily { get => (string)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }

        public Color FontColor { get => (Color)GetValue(FontColorProperty); set => SetValue(FontColorProperty, value); }

        public Color SelectionTextColor { get => (Color)GetValue(SelectionTextColorProperty); set => SetValue(SelectionTextColorProperty, value); }

        public double BorderThickness { get => (double)GetValue(BorderThicknessProperty); set => SetValue(BorderThicknessProperty, value); }

        public Color SegmentBackgroundColor { get => (Color)GetValue(SegmentBackgroundColorProperty); set => SetValue(SegmentBackgroundColorProperty, value); }

        public Color SegmentBorderColor { get => (Color)GetValue(SegmentBorderColorProperty); set => SetValue(SegmentBorderColorProperty, value); }

        public double SegmentBorderThickness { get => (double)GetValue(SegmentBorderThicknessProperty); set => SetValue(SegmentBorderThicknessProperty, value); }

        public double SegmentCornerRadius { get => (double)GetValue(SegmentCornerRadiusProperty); set => SetValue(SegmentCornerRadiusProperty, value); }

        public double SegmentHeight { get => (double)GetValue(SegmentHeightProperty); set => SetValue(SegmentHeightProperty, value); }

        public double SegmentWidth { get => (double)GetValue(SegmentWidthProperty); set => SetValue(SegmentWidthProperty, value); }

        public double SegmentPadding { get => (double)GetValue(SegmentPaddingProperty); set => SetValue(SegmentPaddingProperty, value); }

        public int SelectionAnimationDuration { get => (int)GetValue(SelectionAnimationDurationProperty); set => SetValue(SelectionAnimationDurationProperty, value); }

        public SelectionIndicatorSettings SelectionIndicatorSettings { get => (SelectionIndicatorSettings)GetValue(SelectionIndicatorSettingsProperty); set => SetValue(SelectionIndicatorSettingsProperty, value); }
    }

    public class SelectionIndicatorSettings : Element
    {
        public static readonly BindableProperty ColorProperty = BindableProperty.Create(nameof(Color), typeof(Color), typeof(SelectionIndicatorSettings), Color.Default);

        public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }

        public double CornerRadius { get; set; }

        public double StrokeThickness { get; set; }
    }
}
