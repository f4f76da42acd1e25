/*
 * Picks ColorIfTrue when the bound value, read as an integer, is at least the integer given as the
 * converter parameter, and ColorIfFalse otherwise.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace Converters.ToBrush
{
    [ValueConversion(typeof(object), typeof(SolidColorBrush))]
    public class IsMoreThenOrEqualNumberTo2BrushConverter : IValueConverter
    {
        public SolidColorBrush ColorIfTrue { get; set; }
        public SolidColorBrush ColorIfFalse { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int num;
            int compareTo;
            // Both sides are parsed from their ToString text. A null, a non-integer such as "2.5"
            // or a missing parameter all fall through to ColorIfFalse, while value 3 with
            // parameter "2" gives ColorIfTrue.
            if ((value != null) &&
                (parameter != null) &&
                int.TryParse(value.ToString(), out num) &&
                int.TryParse(parameter.ToString(), out compareTo) &&
                (num >= compareTo))
                return ColorIfTrue;

            return ColorIfFalse;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
