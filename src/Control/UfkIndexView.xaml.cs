/*
 * A view made of a title text and a grid named DataGrid. IndexTitle and the two column properties
 * keep no state of their own but read and write those parts, so they work only after
 * InitializeComponent has created them.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;
using FENTEMEX.Opt.Domain.Model;

namespace FENTEMEX.Opt.Domain.Control
{
    /// <summary>
    /// 指标视图：标题与指标表格
    /// </summary>
    public partial class UfkIndexView : UserControl
    {
        public UfkIndexView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string IndexTitle
        {
            get { return txtTitle.Text; }
            set { txtTitle.Text = value; }
        }

        /// <summary>
        /// 默认列，交给表格
        /// </summary>
        public ObservableCollection<CustomColumn> DefaultColumns
        {
            get { return DataGrid.DefaultColumns; }
            set { DataGrid.DefaultColumns = value; }
        }

        /// <summary>
        /// 用户列，交给表格
        /// </summary>
        public ObservableCollection<UserColumn> CustomColumns
        {
            get { return DataGrid.CustomColumns; }
            set { DataGrid.CustomColumns = value; }
        }
    }
}
