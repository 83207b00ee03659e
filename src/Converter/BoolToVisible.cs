/*
 * Maps true to Visible and false to Collapsed for bindings; the value is cast straight to bool, so
 * it must be a non-null bool, and converting back throws.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace FENTEMEX.Opt.Domain.Converter
{
    public class BoolToVisible : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if ((bool)value)
            {
                return Visibility.Visible;
            }
            else
            {
                return Visibility.Collapsed;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
