/*
 * Turns a TreeViewItem into a left margin by climbing the visual tree to its TreeView and adding
 * 10 units for each TreeViewItem passed on the way, so a top-level item gets 0 and an item two
 * levels down gets 20.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows;
using System.Windows.Media;


namespace FENTEMEX.Opt.Domain.Converter
{
    public class IndentConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var item = value as TreeViewItem;
            double step = 10;    // 空隙为10个单位
            double indent = 0;
            var parent = item as UIElement;
            // The climb stops only at an element whose exact type is TreeView; the item itself is
            // not counted.
            while (parent.GetType() != typeof(TreeView))
            {
                parent = VisualTreeHelper.GetParent(parent) as UIElement;
                if (parent.GetType() == typeof(TreeViewItem))
                {
                    indent += step;
                }
            }
            return new Thickness(indent, 0, 0, 0);

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
