/*
 * Converts a stock type code to its display prompt by matching the code's string form against
 * SubEntry in CommContext.StockTypeDict. The code "!" maps to a fixed text, an unmatched code or a
 * missing dictionary returns the value unchanged, and null stays null; converting back yields
 * null.
 */
using System;
using System.Linq;
using System.Windows.Data;

namespace FENTEMEX.Opt.Domain.Converter
{
    /// <summary>
    /// 股票类型转换
    /// </summary>
    public class StockTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                if (value.ToString().Equals("!"))
                {
                    return "无";
                }
                if (CommContext.StockTypeDict != null)
                {
                    // When several entries share a SubEntry, the first one wins.
                    var item = CommContext.StockTypeDict.FirstOrDefault(i => i.SubEntry == value.ToString());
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
            return null;
        }
    }

}
