/*
 * Shows a DateTime as its short date and short time joined by a space, using the current culture's
 * formats.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Converters.ToStringFormat
{
    [ValueConversion(typeof(DateTime), typeof(string))]
    public class DateToShortDateAndTimeStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A non-null value must be a boxed DateTime, or the cast throws.
            return value != null ? $"{((DateTime)value).ToShortDateString()} {((DateTime)value).ToShortTimeString()}" : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // No parsing happens here: null gives null and a boxed DateTime passes through.
            return (DateTime?)value;
        }
    }
}
