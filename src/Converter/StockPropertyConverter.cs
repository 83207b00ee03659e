/*
 * Converts a bound code into the matching prompt from CommContext.StockPropertyDict. Null returns
 * null. A null list or a missing SubEntry returns the input value unchanged.
 */
namespace FENTEMEX.Opt.Domain.Converter {
    using System;
    using System.Windows;
    using System.Windows.Data;
    using HSUF.Framework;
    using HSUF.Framework.Models.LocalStorage;
    using System.Linq;

    public class StockPropertyConverter:IValueConverter {
        public object Convert(object value,Type targetType,object parameter,System.Globalization.CultureInfo culture) {
            if(value!=null) {
                if(CommContext.StockPropertyDict!=null) {
                    // The value's ToString is compared with each SubEntry in order, and the first
                    // equal item supplies the prompt.
                    UfcDictionaryItem item=CommContext.StockPropertyDict.FirstOrDefault(i => i.SubEntry==value.ToString());
                    if(item!=null)
                        return item.DictPrompt;
                    else
                        return value;
                } else
                    return value;
            } else
                return null;
        }
        /// <summary>
        /// Unlike the sibling converters, this does not throw. It hands null back, so a two-way
        /// binding would push null into its source.
        /// </summary>
        public object ConvertBack(Object value,Type targetType,object parameter,System.Globalization.CultureInfo culture) {
            return null;
        }
    }
}
