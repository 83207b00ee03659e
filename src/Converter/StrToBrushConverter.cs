/*
 * Builds a SolidColorBrush from a color string for bindings: null gives null, an empty string
 * gives red, and other strings go through StrToColorConverter, which reads three notations.
 */
using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace FENTEMEX.Opt.Domain.Converter
{
    public class StrToBrushConverter : IValueConverter
    {
        /// <summary>  
        /// 字符串颜色转颜色  
        /// </summary>  
        private System.Drawing.Color StrToColorConverter(string strColor)
        {
            // Whitespace-only strings pass the empty check in Convert and come back black from
            // here.
            if (string.IsNullOrWhiteSpace(strColor))
                return System.Drawing.Color.Black;
            // A "$" prefix marks a hex Win32 color value read by FromWin32, so "$0000FF" is 0xFF
            // in the low red byte and gives red.
            if (strColor.StartsWith("$"))
                return System.Drawing.ColorTranslator.FromWin32(int.Parse(strColor.Replace("$", string.Empty), System.Globalization.NumberStyles.HexNumber));
            // A "cl" prefix is stripped and the rest parsed as an HTML color or name, so "clRed"
            // becomes Red.
            if (strColor.StartsWith("cl"))
                return System.Drawing.ColorTranslator.FromHtml(strColor.Remove(0, 2));
            return System.Drawing.ColorTranslator.FromHtml(strColor); //字符串 -> Color  
        }  

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                Brush brush = Brushes.Red;

                if (!value.ToString().Equals(""))
                {
                    // Copies the parsed alpha, red, green and blue channels into a WPF color.
                    brush = new SolidColorBrush(System.Windows.Media.Color.FromArgb(StrToColorConverter(value.ToString()).A, StrToColorConverter(value.ToString()).R, StrToColorConverter(value.ToString()).G, StrToColorConverter(value.ToString()).B));
                }

                return brush;
            }
            else
            {
                return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
