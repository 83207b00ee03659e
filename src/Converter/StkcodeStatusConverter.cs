/*
 * Looks up the prompt for a bound code in CommContext.StkcodeStatusDict. Null maps to null. A null
 * list or an unmatched code returns the raw value unchanged, so an unknown status still shows as
 * its code.
 */
namespace FENTEMEX.Opt.Domain.Converter {
    using HSUF.Framework;
    using System;
    using System.Windows.Data;
    using System.Globalization;
    using HSUF.Framework.Models.LocalStorage;
    using System.Linq;

    public class StkcodeStatusConverter:IValueConverter {
        public object Convert(object value,Type targetType,object parameter,CultureInfo culture) {
            if(value!=null) {
                if(CommContext.StkcodeStatusDict!=null) {
                    // Exact, case-sensitive equality against SubEntry; the first of any duplicates
                    // wins.
                    UfcDictionaryItem item=CommContext.StkcodeStatusDict.FirstOrDefault(i => i.SubEntry==value.ToString());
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
        /// Throws, so this converter works only for one-way display.
        /// </summary>
        public object ConvertBack(Object value,Type targetType,object parameter,CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
}
