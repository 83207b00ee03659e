/*
 * Inverts visibility for bindings: Visible becomes Collapsed, while Collapsed and Hidden both
 * become Visible. The value is unboxed as Visibility, so other types throw, and converting back is
 * not implemented.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace FENTEMEX.Opt.Domain.Converter
{
    public class VisibleToReverse : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if ((Visibility)value == Visibility.Visible)
            {
                return Visibility.Collapsed;
            }
            else
            {
                return Visibility.Visible;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
