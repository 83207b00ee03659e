/*
 * Hosts the column-setting editor: the parameterless constructor, which the other constructor runs
 * first, loads the XAML and stops left-button and double-click events on both column lists, and
 * the other constructor then builds a CustomColumnSetViewModel from the default columns, the saved
 * user columns and the popup, and makes it the DataContext.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;
using HSUCF.WPF.Core;
using HSUCF.WPF.Controls;
using FENTEMEX.Opt.Domain.Model;

namespace FENTEMEX.Opt.Domain.Control
{
    /// <summary>
    /// CustomColumnSetView.xaml 的交互逻辑
    /// </summary>
    public partial class CustomColumnSetView : UserControl
    {
        private CustomColumnSetViewModel ViewModel;

        public CustomColumnSetView()
        {
            InitializeComponent();

            //鼠标左键点击与双击都为不可用
            DefaultColumnLst.MouseLeftButtonDown += NonMouseClick;
            DefaultColumnLst.MouseLeftButtonUp += NonMouseClick;
            DefaultColumnLst.MouseDoubleClick += NonMouseClick;

            CustomColumnLst.MouseLeftButtonDown += NonMouseClick;
            CustomColumnLst.MouseLeftButtonUp += NonMouseClick;
            CustomColumnLst.MouseDoubleClick += NonMouseClick;

   
        }

        public CustomColumnSetView(
            ObservableCollection<CustomColumn> DefaultColumns,
             ObservableCollection<UserColumn> CustomColumns,
            Popup popup)
            : this()
        {
            ViewModel = new CustomColumnSetViewModel(DefaultColumns, CustomColumns, popup);
            DataContext = ViewModel;
        }

        /// <summary>
        /// Marking the event handled stops it from routing on to the list's ancestors and to
        /// handlers that do not ask for handled events.
        /// </summary>
        private void NonMouseClick(object sender, MouseEventArgs e)
        {
            e.Handled = true;
        }
    }
}
