/*
 * Chooses between two brushes depending on whether the bound value counts as not positive.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace Converters.ToBrush
{
    [ValueConversion(typeof(object), typeof(SolidColorBrush))]
    public class IsZeroNumberTo2BrushConverter : IValueConverter
    {
        public SolidColorBrush ColorIfTrue { get; set; }
        public SolidColorBrush ColorIfFalse { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null gives ColorIfFalse, and so does a positive decimal or a positive int. Zero,
            // negatives and a non-null value of any other type give ColorIfTrue.
            if ((value != null) &&
                (!(value is decimal) || (((decimal)value) <= 0M)) && (!(value is int) || (((int)value) <= 0)))
                return ColorIfTrue;

            return ColorIfFalse;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
