// Stand-in for Syncfusion's gradient graphics (Syncfusion.Core.XForms): brushes, stops and a gradient view, kept as data only.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace Syncfusion.XForms.Graphics
{
    /// <summary>Base of the brushes. An Element, so {DynamicResource} works on its stops once it has a parent.</summary>
    public abstract class SfGradientBrush : Element
    {
    }

    public class SfLinearGradientBrush : SfGradientBrush
    {
        public SfLinearGradientBrush()
        {
            GradientStops = new ObservableCollection<SfGradientStop>();
            GradientStops.CollectionChanged += (s, e) =>
            {
                if (e.Action != NotifyCollectionChangedAction.Remove && e.NewItems != null)
                {
                    foreach (SfGradientStop stop in e.NewItems)
                    {
                        stop.Parent = this;
                    }
                }
            };
        }

        public Point StartPoint { get; set; }

        public Point EndPoint { get; set; } = new Point(1, 1);

        public ObservableCollection<SfGradientStop> GradientStops { get; }
    }

    public class SfGradientStop : Element
    {
        public static readonly BindableProperty ColorProperty = BindableProperty.Create(nameof(Color), typeof(Color), typeof(SfGradientStop), Color.Default);
        public static readonly BindableProperty OffsetProperty = BindableProperty.Create(nameof(Offset), typeof(double), typeof(SfGradientStop), 0d);

        public Color Color
        {
            get => (Color)GetValue(ColorProperty);
            set => SetValue(ColorProperty, value);
        }

        public double Offset
        {
            get => (double)GetValue(OffsetProperty);
            set => SetValue(OffsetProperty, value);
        }
    }

    public class SfGradientView : View
    {
        public static readonly BindableProperty BackgroundBrushProperty = BindableProperty.Create(nameof(BackgroundBrush), typeof(SfGradientBrush), typeof(SfGradientView), null,
            propertyChanged: (b, o, n) => { if (n is Element brush) brush.Parent = (Element)b; });

        public SfGradientBrush BackgroundBrush
        {
            get => (SfGradientBrush)GetValue(BackgroundBrushProperty);
            set => SetValue(BackgroundBrushProperty, value);
        }
    }
}
