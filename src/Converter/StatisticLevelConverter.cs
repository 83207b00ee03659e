/*
 * Maps a bound code to the prompt in CommContext.StatisticLevelDict. Null input yields null. When
 * the list is null or lacks a matching SubEntry, the value is handed back as-is, so the code
 * itself is displayed.
 */
namespace FENTEMEX.Opt.Domain.Converter {
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Data;
    using HSUF.Framework;
    using HSUF.Framework.Models.LocalStorage;
    using System.Globalization;
    using FENTEMEX.Opt.Domain;

    public class StatisticLevelConverter:IValueConverter {
        public object Convert(object value,Type targetType,object parameter,System.Globalization.CultureInfo culture) {
            if(value!=null) {
                if(CommContext.StatisticLevelDict!=null) {
                    // The comparison uses the value's ToString, so the code's type does not
                    // matter. Only the first equal SubEntry counts.
                    UfcDictionaryItem item=CommContext.StatisticLevelDict.FirstOrDefault(i => i.SubEntry==value.ToString());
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
        /// ConvertBack throws, which keeps this converter one-way.
        /// </summary>
        public object ConvertBack(Object value,Type targetType,object parameter,System.Globalization.CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
}
