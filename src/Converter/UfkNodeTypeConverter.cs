/*
 * Looks up a node type code in CommContext.UfkNodeTypeDict and returns the DictPrompt of the first
 * entry whose SubEntry equals the value's string form. Null returns null; when the dictionary is
 * null or holds no match, the value passes through unchanged, and converting back throws
 * NotSupportedException.
 */
using System;
using System.Linq;
using System.Windows.Data;
using HSUF.Framework.Models.LocalStorage;

namespace FENTEMEX.Opt.Domain.Converter
{
    public class UfkNodeTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                if (CommContext.UfkNodeTypeDict != null)
                {
                    // String equality here is ordinal and case-sensitive.
                    var item = CommContext.UfkNodeTypeDict.FirstOrDefault(i => i.SubEntry == value.ToString());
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
