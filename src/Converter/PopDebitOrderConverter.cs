/*
 * Maps a bound code to the prompt text of the matching item in CommContext.PopDebitOrderDict. A
 * null input yields null. A null list or an unmatched code falls back to the original value, so
 * the binding still shows something.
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

    public class PopDebitOrderConverter: IValueConverter
    {
        public object Convert(object value,Type targetType,object parameter,System.Globalization.CultureInfo culture)
        {
            if(value!=null)
            {
            if(CommContext.PopDebitOrderDict!=null)
            {
            // Matching is exact and case-sensitive on the value's ToString, and the first of any
            // duplicate SubEntry items wins. For example, 5 and "5" both find SubEntry "5".
            UfcDictionaryItem item= CommContext.PopDebitOrderDict.FirstOrDefault(i => i.SubEntry == value.ToString());
            if (item!=null)
                    return item.DictPrompt;
                else
                return value;
            }
            else
            return value;
            }
            else
            return null;
        }
        /// <summary>
        /// Throws, so this converter can only serve bindings that never write back.
        /// </summary>
        public object ConvertBack(Object value,Type targetType,object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
