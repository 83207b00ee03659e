/*
 * Turns a raw asset property code into its display prompt from the shared
 * CommContext.AssetPropDict list. Codes that match no entry are returned as they are.
 */
using System;
using System.Linq;
using System.Windows.Data;

namespace FENTEMEX.Opt.Domain.Converter
{
    /// <summary>
    /// 资产属性
    /// </summary>
    public class AssetPropConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                if (CommContext.AssetPropDict != null)
                {
                    // String == is ordinal and case-sensitive, so "a" and "A" count as different
                    // codes.
                    var de = CommContext.AssetPropDict.FirstOrDefault(i => i.SubEntry == value.ToString());

                    if (de != null)
                        return de.DictPrompt;
                    else
                        return value;
                }
                else
                    return value;
            }
            else
                return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Unlike the other converters, this one throws NotSupportedException, so any binding
            // that tries to write back fails.
            throw new NotSupportedException();
        }

    }
}
