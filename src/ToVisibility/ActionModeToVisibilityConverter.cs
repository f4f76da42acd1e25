/*
 * Shows an element only for the ActionMode given as the converter parameter. The parameter Nothing
 * stands for a group of three modes. ConvertBack hands the parameter back whenever the bound value
 * is not false.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using BaseLib.Services;

namespace Converters.ToVisibility
{
    [ValueConversion(typeof(ActionMode), typeof(Visibility))]
    public class ActionModeToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Without a value or a parameter the element is collapsed. Otherwise both must be
            // ActionMode values, or the casts throw.
            if (value == null || parameter == null)
                return Visibility.Collapsed;

            var m = (ActionMode)value;
            var pm = (ActionMode)parameter;

            if (pm == ActionMode.Nothing)
            {
                // Parameter Nothing makes the element visible for ChangeCurrent, SetCurrent and
                // Nothing alike.
                if (m == ActionMode.ChangeCurrent || m == ActionMode.SetCurrent || m == ActionMode.Nothing)
                    return Visibility.Visible;

                return Visibility.Collapsed;
            }

            return m == pm ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A false value returns UnsetValue, so the binding leaves its source alone. Any other
            // value writes the parameter back as the chosen mode.
            if (value.Equals(false))
                return DependencyProperty.UnsetValue;

            return parameter;
        }
    }
}
