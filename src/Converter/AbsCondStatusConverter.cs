/*
 * Looks up a raw status code in the shared CommContext.AbsCondStatusDict list and returns that
 * entry's display prompt, for one-way WPF bindings. ConvertBack throws NotImplementedException.
 */
using System;
using System.Linq;
using System.Windows.Data;

namespace FENTEMEX.Opt.Domain.Converter
{
    /// <summary>
    /// 应用回写完成标志
    /// </summary>
    public class AbsCondStatusConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                if (CommContext.AbsCondStatusDict != null)
                {
                    // Each entry's SubEntry is compared with value.ToString(), and the first match
                    // wins. If nothing matches, or the list is null, the raw value is returned
                    // unchanged; a null value stays null.
                    var de = CommContext.AbsCondStatusDict.FirstOrDefault(i => i.SubEntry == value.ToString());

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
            throw new NotImplementedException();
        }

    }
}
