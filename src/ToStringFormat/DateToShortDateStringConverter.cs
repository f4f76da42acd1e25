/*
 * Shows a DateTime as a short date string in the current culture. Null stays null.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Converters.ToStringFormat
{
    [ValueConversion(typeof(DateTime), typeof(string))]
    public class DateToShortDateStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null ? ((DateTime)value).ToShortDateString() : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only unboxes, so it accepts null or a boxed DateTime, not edited text.
            return (DateTime?)value;
        }
    }
}
