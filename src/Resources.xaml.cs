using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace FENTEMEX.Opt.Domain
{
    public partial class Resources : ResourceDictionary
    {
        /// <summary>
        /// The header check box of a selection column checks or clears every row of its grid.
        /// </summary>
        private void AllChecked_Click(object sender, RoutedEventArgs e)
        {
            var checkBox = (CheckBox)sender;
            DependencyObject parent = checkBox;
            while (parent != null && !(parent is DataGrid))
                parent = VisualTreeHelper.GetParent(parent);
            if (parent == null)
                return;
            foreach (var item in ((DataGrid)parent).Items)
            {
                var isChecked = item.GetType().GetProperty("IsChecked");
                if (isChecked != null)
                    isChecked.SetValue(item, checkBox.IsChecked == true);
            }
        }
    }
}
