/*
 * Shows a decimal without trailing zeros and parses edited text back, accepting either a dot or a
 * comma as the decimal separator.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Data;

namespace Converters.Trim
{
    [ValueConversion(typeof(decimal), typeof(string))]
    public class DecimalTrimConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Shows up to ten fraction digits in the current culture, so 2.500 shows as "2.5".
            // Null shows as empty text.
            return (value != null) ? $"{value:0.##########}" : "";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;

            string currencyDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string str = value.ToString().Trim();

            // Dots become the culture's separator unless that separator is a dot, in which case
            // commas become dots.
            if (currencyDecimalSeparator.CompareTo(".") != 0)
                str = str.Replace(".", currencyDecimalSeparator);
            else if (currencyDecimalSeparator.CompareTo(",") != 0)
                str = str.Replace(",", currencyDecimalSeparator);

            // Blank text after trimming gives a null decimal. Anything else is parsed in the
            // current culture and throws a FormatException if it is not a number.
            return (str == string.Empty) ? (default(decimal?)) : decimal.Parse(str);
        }
    }
}
