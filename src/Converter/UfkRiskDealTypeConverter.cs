/*
 * Maps a risk deal type code to its DictPrompt from CommContext.UfkRiskDealTypeDict, returning the
 * value itself when no SubEntry matches and null for null. Unlike the node type converter it reads
 * the dictionary without a null check, so the dictionary must be loaded before a binding converts.
 */
using System;
using System.Linq;
using System.Windows.Data;
using HSUF.Framework.Models.LocalStorage;

namespace FENTEMEX.Opt.Domain.Converter
{
    public class UfkRiskDealTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                var item = CommContext.UfkRiskDealTypeDict.FirstOrDefault(i => i.SubEntry == value.ToString());
                if (item != null)
                {
                    return item.DictPrompt;
                }
                else
                {
                    return value;
                }
            }
            else
            {
                return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
