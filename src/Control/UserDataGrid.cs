/*
 * A data grid whose columns are rebuilt from two lists: default columns for each field a model
 * offers, and the user's chosen columns with their order and width. A change to any of the three
 * dependency properties goes through OnColumnsChanged to BuildColumns, which clears and re-adds
 * the columns. With EnableToolIcon set, a first column holds a gear button that opens
 * CustomColumnSetView in a popup. When the popup closes with a Tag, the grid is rebuilt from that
 * list.
 */
using FENTEMEX.Opt.Domain.Control;
using FENTEMEX.Opt.Domain.Model;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace HSUCF.WPF.Controls.Model
{
    /// <summary>
    /// 自定义列表格：默认列来自模型，用户列（顺序与宽度）优先；工具图标打开列设置
    /// </summary>
    public class UserDataGrid : HsDataGrid
    {
        public static readonly DependencyProperty DefaultColumnsProperty = DependencyProperty.Register(
            "DefaultColumns", typeof(ObservableCollection<CustomColumn>), typeof(UserDataGrid), new PropertyMetadata(null, OnColumnsChanged));

        public static readonly DependencyProperty CustomColumnsProperty = DependencyProperty.Register(
            "CustomColumns", typeof(ObservableCollection<UserColumn>), typeof(UserDataGrid), new PropertyMetadata(null, OnColumnsChanged));

        /// <summary>
        /// Defaults to false; toggling it rebuilds every column, not only the gear column.
        /// </summary>
        public static readonly DependencyProperty EnableToolIconProperty = DependencyProperty.Register(
            "EnableToolIcon", typeof(bool), typeof(UserDataGrid), new PropertyMetadata(false, OnColumnsChanged));

        /// <summary>
        /// 默认列
        /// </summary>
        public ObservableCollection<CustomColumn> DefaultColumns
        {
            get { return (ObservableCollection<CustomColumn>)GetValue(DefaultColumnsProperty); }
            set { SetValue(DefaultColumnsProperty, value); }
        }

        /// <summary>
        /// 用户列
        /// </summary>
        public ObservableCollection<UserColumn> CustomColumns
        {
            get { return (ObservableCollection<UserColumn>)GetValue(CustomColumnsProperty); }
            set { SetValue(CustomColumnsProperty, value); }
        }

        /// <summary>
        /// 是否显示列设置工具图标
        /// </summary>
        public bool EnableToolIcon
        {
            get { return (bool)GetValue(EnableToolIconProperty); }
            set { SetValue(EnableToolIconProperty, value); }
        }

        private static void OnColumnsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var grid = (UserDataGrid)d;
            // This path rebuilds from the current CustomColumns, whichever of the three properties
            // changed.
            grid.BuildColumns(grid.CustomColumns);
        }

        /// <summary>
        /// Shows the user's columns in their order and width, each matched to the default column of the same Filed; with
        /// no user columns, the default columns that are not hidden. A grid without default columns keeps its own.
        /// </summary>
        private void BuildColumns(IList<UserColumn> userColumns)
        {
            if (DefaultColumns == null)
                return;
            // User columns with no default of the same Filed are dropped, and the first default
            // wins when several share a Filed. A chosen column shows even when its default is
            // hidden. Example: with no user columns and defaults A, B (hidden) and C, the grid
            // shows A and C at their own widths.
            IEnumerable<KeyValuePair<CustomColumn, double>> shown = userColumns != null && userColumns.Count > 0
                ? userColumns.Select(u => new KeyValuePair<CustomColumn, double>(DefaultColumns.FirstOrDefault(c => c.Filed == u.Filed), u.Width)).Where(p => p.Key != null)
                : DefaultColumns.Where(c => !c.IsHidden).Select(c => new KeyValuePair<CustomColumn, double>(c, c.Width));
            Columns.Clear();
            if (EnableToolIcon)
            {
                var toolIcon = new HsIconButton { Content = "⚙", ToolTip = "列设置" };
                toolIcon.Click += ToolIcon_Click;
                // The gear column is 24 wide and comes before all other columns.
                Columns.Add(new DataGridTemplateColumn { Header = toolIcon, Width = 24 });
            }
            foreach (var column in shown)
                Columns.Add(CreateColumn(column.Key, column.Value));
        }

        private DataGridColumn CreateColumn(CustomColumn column, double width)
        {
            // TryFindResource gives null for a key with no resource, so a wrong CellTempKey leaves
            // the column without a cell template rather than throwing.
            DataGridColumn gridColumn = string.IsNullOrEmpty(column.CellTempKey)
                ? new DataGridTextColumn { Binding = column.Binding }
                : (DataGridColumn)new DataGridTemplateColumn { CellTemplate = TryFindResource(column.CellTempKey) as DataTemplate };
            gridColumn.Header = column.FiledCN;
            if (!string.IsNullOrEmpty(column.HeadTempKey))
                gridColumn.HeaderTemplate = TryFindResource(column.HeadTempKey) as DataTemplate;
            // A width of 0 or less means auto: 0 gives Auto, and 120 gives 120.
            gridColumn.Width = width > 0 ? new DataGridLength(width) : DataGridLength.Auto;
            return gridColumn;
        }

        /// <summary>
        /// Opens the column chooser under the icon; the columns chosen there (the popup's Tag) are shown.
        /// </summary>
        private void ToolIcon_Click(object sender, RoutedEventArgs e)
        {
            // Setting the new empty list also rebuilds the grid once, from the defaults, since the
            // list holds no columns.
            if (CustomColumns == null)
                CustomColumns = new ObservableCollection<UserColumn>();
            var popup = new Popup { PlacementTarget = (UIElement)sender, StaysOpen = false };
            // The chooser gets a copy of the defaults, but the grid's own CustomColumns collection
            // and the popup itself.
            popup.Child = new CustomColumnSetView(new ObservableCollection<CustomColumn>(DefaultColumns), CustomColumns, popup);
            popup.Closed += (s, a) =>
            {
                // Tag stays null unless the chooser sets it, so a close without one keeps the
                // columns; the rebuild takes the Tag's list, not CustomColumns.
                if (popup.Tag != null)
                    BuildColumns((IList<UserColumn>)popup.Tag);
            };
            popup.IsOpen = true;
        }
    }
}
