/*
 * Inverse of ActionModeToVisibilityConverter. The element is collapsed for the chosen ActionMode,
 * or for ChangeCurrent, SetCurrent and Nothing when the parameter is Nothing, and visible
 * otherwise.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using BaseLib.Services;

namespace Converters.ToVisibility
{
    [ValueConversion(typeof(ActionMode), typeof(Visibility))]
    public class ActionModeToVisibilityReverseConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A missing value or parameter still collapses the element, exactly as in the
            // non-reverse converter, rather than being inverted.
            if (value == null || parameter == null)
                return Visibility.Collapsed;

            var m = (ActionMode)value;
            var pm = (ActionMode)parameter;

            if (pm == ActionMode.Nothing)
            {
                if (m == ActionMode.ChangeCurrent || m == ActionMode.SetCurrent || m == ActionMode.Nothing)
                    return Visibility.Collapsed;

                return Visibility.Visible;
            }

            return m == pm ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Same as the non-reverse converter: false gives UnsetValue so the source is not
            // updated, and any other value returns the parameter.
            if (value.Equals(false))
                return DependencyProperty.UnsetValue;

            return parameter;
        }
    }
}
