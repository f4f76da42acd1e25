/*
 * Formats decimals for display and parses edited text back into a decimal. Convert can show
 * replacement text for null, drop the sign and fix the number of fraction digits. ConvertBack
 * first normalises the decimal separator with ConvertToStringWithCurrentDecimalSeparator, then
 * parses in the current culture.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Converters.ToStringFormat
{
    [ValueConversion(typeof(decimal), typeof(string))]
    public class DecimalToStringConverter : IValueConverter
    {
        /// <summary>
        /// Text shown for a null value. Null or empty here means an empty string is shown.
        /// </summary>
        public string ShowValueIfIsNull { get; set; }

        public bool RemakeToPositiveValue { get; set; }

        public int? CountDigitsAfterDecimalPointFixed { get; set; }

        public bool SetDefaultValueInsteadNullOrEmpty { get; set; }

        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return string.IsNullOrEmpty(ShowValueIfIsNull) ? "" : ShowValueIfIsNull;

            object normValue = value;

            // Only boxed decimals are made positive; other numeric types keep their sign.
            if (RemakeToPositiveValue && value is decimal)
            {
                var dValue = (decimal)value;
                normValue = (dValue < 0M) ? dValue * (-1M) : dValue;
            }

            // By default up to ten fraction digits are shown and trailing zeros are dropped, so
            // 1.50 becomes "1.5". With CountDigitsAfterDecimalPointFixed set to 2, the "f2" format
            // gives "1.50". Formatting uses the thread's current culture, not the culture
            // argument.
            string formatString = "{0:0.##########}";
            if (CountDigitsAfterDecimalPointFixed.HasValue)
                formatString = "{0:f" + CountDigitsAfterDecimalPointFixed.Value + "}";

            return normValue != null ? string.Format(formatString, normValue) : "";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // When SetDefaultValueInsteadNullOrEmpty is set, null or blank input becomes 0 instead
            // of a null decimal.
            if (value == null)
            {
                return (SetDefaultValueInsteadNullOrEmpty) ? 0M : default(decimal?);
            }

            string stringValue = ConvertToStringWithCurrentDecimalSeparator(value.ToString());
            if (stringValue == null)
            {
                return (SetDefaultValueInsteadNullOrEmpty) ? 0M : default(decimal?);
            }

            // Parses with the current culture and throws a FormatException for text that is not a
            // number.
            return Decimal.Parse(stringValue);
        }

        public static string ConvertToStringWithCurrentDecimalSeparator(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;

            string currencyDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            // Any culture separator other than a dot turns dots into that separator, so "1.5"
            // reads as "1,5" under a comma culture. A dot separator turns commas into dots.
            if (currencyDecimalSeparator.CompareTo(".") != 0)
                value = value.Replace(".", currencyDecimalSeparator);
            else if (currencyDecimalSeparator.CompareTo(",") != 0)
                value = value.Replace(",", currencyDecimalSeparator);
            return value;
        }
    }
}
