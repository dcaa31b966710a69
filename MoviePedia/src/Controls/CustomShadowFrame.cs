using Xamarin.Forms;

namespace MoviePedia.Controls
{
    /// <summary>
    /// A frame that holds the border and shadow values the pages set (radius, border width, shadow offset and opacity).
    /// </summary>
    public class CustomShadowFrame : Frame
    {
        public static readonly BindableProperty RadiusProperty =
            BindableProperty.Create(nameof(Radius), typeof(float), typeof(CustomShadowFrame), 0f);

        public static readonly BindableProperty BorderWidthProperty =
            BindableProperty.Create(nameof(BorderWidth), typeof(float), typeof(CustomShadowFrame), 0f);

        public static readonly BindableProperty ShadowOffSetHeightProperty =
            BindableProperty.Create(nameof(ShadowOffSetHeight), typeof(float), typeof(CustomShadowFrame), 0f);

        public static readonly BindableProperty ShadowOffsetWidthProperty =
            BindableProperty.Create(nameof(ShadowOffsetWidth), typeof(float), typeof(CustomShadowFrame), 0f);

        public static readonly BindableProperty ShadowOpacityProperty =
            BindableProperty.Create(nameof(ShadowOpacity), typeof(float), typeof(CustomShadowFrame), 0f);

        public float Radius
        {
            get => (float)GetValue(RadiusProperty);
            set => SetValue(RadiusProperty, value);
        }

        public float BorderWidth
        {
            get => (float)GetValue(BorderWidthProperty);
            set => SetValue(BorderWidthProperty, value);
        }

        public float ShadowOffSetHeight
        {
            get => (float)GetValue(ShadowOffSetHeightProperty);
            set => SetValue(ShadowOffSetHeightProperty, value);
        }

        public float ShadowOffsetWidth
        {
            get => (float)GetValue(ShadowOffsetWidthProperty);
            set => SetValue(ShadowOffsetWidthProperty, value);
        }

        public float ShadowOpacity
        {
            get => (float)GetValue(ShadowOpacityProperty);
            set => SetValue(ShadowOpacityProperty, value);
        }
    }
}
