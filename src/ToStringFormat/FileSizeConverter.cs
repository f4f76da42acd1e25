/*
 * Turns a byte count into a short size text in Kb, Mb or Gb with one rounded decimal digit,
 * dividing by 1024 at each step.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Converters.ToStringFormat
{
    [ValueConversion(typeof(long?), typeof(string))]
    public class FileSizeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var val = new long?(System.Convert.ToInt64(value));
            if (!val.HasValue)
                return "";

            // Zero bytes are shown as a bare "0" with no unit.
            if (val.Value == 0L)
                return "0";

            double kilobytes = val.Value / 1024.0;
            // Anything under 0.1 Kb (102 bytes or fewer) shows as "0,1 Kb". 1536 bytes gives 1.5,
            // shown as "1.5 Kb" with the current culture's digit separator.
            if (kilobytes < 1024.0)
                return (kilobytes >= 0.1) ? Math.Round(kilobytes, 1, MidpointRounding.AwayFromZero) + " Kb" : "0,1 Kb";

            double megabytes = kilobytes / 1024.0;
            // 5242880 bytes is 5120 Kb, so it lands here and shows as "5 Mb".
            if (megabytes < 1024.0)
                return Math.Round(megabytes, 1, MidpointRounding.AwayFromZero) + " Mb";

            double gigabytes = megabytes / 1024.0;
            return Math.Round(gigabytes, 1, MidpointRounding.AwayFromZero) + " Gb";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
