/*
 * Turns a bound code into a fixed display label for a one-way WPF binding. The value's ToString is
 * compared with "0" and "1", and each gets its own label; any other value, and null, yields null.
 */
namespace FENTEMEX.Opt.Domain.Converter {
    using System;
    using System.Windows;
    using System.Windows.Data;
    public class OptModelTypeConvert:IValueConverter {
        public object Convert(object value,Type targetType,object parameter,System.Globalization.CultureInfo culture) {
            if(value!=null) {
                // The comparison uses ToString output, so both int 0 and string "0" match, but
                // "00" or " 0" do not.
                if(value.ToString().Equals("0")) {
                    return "保证金风险业务";
                }
                if(value.ToString().Equals("1")) {
                    return "备兑不足风险业务";
                }
            }
            return null;
        }
        /// <summary>
        /// Throwing means a two-way binding that writes back through this converter fails.
        /// </summary>
        public object ConvertBack(Object value,Type targetType,object parameter,System.Globalization.CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
}
