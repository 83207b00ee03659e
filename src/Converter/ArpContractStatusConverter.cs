/*
 * Turns a raw contract status code into its display prompt using the shared
 * CommContext.ArpContractStatusDict list, for one-way WPF bindings only.
 */
using System;
using System.Linq;
using System.Windows.Data;

namespace FENTEMEX.Opt.Domain.Converter
{
    public class ArpContractStatusConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                if (CommContext.ArpContractStatusDict != null)
                {
                    // The first entry whose SubEntry equals value.ToString() wins, so an int 2
                    // matches SubEntry "2". If nothing matches, or the list is null, the raw value
                    // comes back; null input returns null.
                    var de = CommContext.ArpContractStatusDict.FirstOrDefault(i => i.SubEntry == value.ToString());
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
