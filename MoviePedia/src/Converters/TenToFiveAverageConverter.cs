using System;
using System.Globalization;
using Xamarin.Forms;

namespace MoviePedia.Converters
{
    /// <summary>
    /// TMDb rates out of ten; the rating control shows five stars, so the average is halved.
    /// </summary>
    public class TenToFiveAverageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return System.Convert.ToDouble(value ?? 0d, CultureInfo.InvariantCulture) / 2d;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return System.Convert.ToDouble(value ?? 0d, CultureInfo.InvariantCulture) * 2d;
        }
    }
}
