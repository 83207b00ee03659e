/*
 * Maps five bound codes, "0" through "4", to fixed labels. The class is internal, so only this
 * assembly can create it. Unlike the list-backed converters, any other code, and null, returns
 * null, which leaves the target empty.
 */
namespace FENTEMEX.Opt.Domain.Converter {
    using System;
    using System.Windows;
    using System.Windows.Data;
    internal class RealVirtualTypeConverter:IValueConverter {
        public object Convert(object value,Type targetType,object parameter,System.Globalization.CultureInfo culture) {
            if(value!=null) {
                // Each test calls ToString again. The first equal literal returns at once, so at
                // most one label applies.
                if("0"==value.ToString()) {
                    return "平值";
                }
                if("1"==value.ToString()) {
                    return "实值";
                }
                if("2"==value.ToString()) {
                    return "虚值";
                }
                if("3"==value.ToString()) {
                    return "深度实值";
                }
                if("4"==value.ToString()) {
                    return "深度虚值";
                }
            }
            return null;
        }
        /// <summary>
        /// No reverse mapping exists, so writing back throws.
        /// </summary>
        public object ConvertBack(object value,Type targetType,object parameter,System.Globalization.CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
}
