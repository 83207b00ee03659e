/*
 * Shows a positive quantity as it is and shows zero or any negative quantity as the text 全部, for
 * one-way WPF bindings.
 */
using System;
using System.Windows.Data;

namespace FENTEMEX.Opt.Domain.Converter
{
    /// <summary>
    /// 约定购回数量
    /// </summary>
    public class AgreeAmountConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // System.Convert.ToInt32 takes numbers and numeric strings, so 300 returns 300
                // unchanged and 0 returns 全部. A non-numeric string makes it throw.
                if ((System.Convert.ToInt32(value)) > 0)
                    return value;
                else
                    return "全部";
            }
            else
                return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

    }
}
