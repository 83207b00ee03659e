/*
 * Lists risk memo messages in a grid and can lift itself out of its host into a borderless pop-up
 * window. Setting IsMsgPop to true builds that window on first use, places this control in it as
 * content and shows it. Closing is intercepted, so the window is hidden and gives up its content
 * instead of being destroyed, and the next pop reuses it. MsgItemsSource feeds the grid and makes
 * the control visible, and MsgSelectItem pushes a selection into the grid. A string published on
 * the event aggregator that equals this control's Name closes the popped window.
 */
#pragma warning disable 1591

namespace FENTEMEX.Opt.Domain.Control
{
    using HSUCF.WPF.Controls;
    using HSUCF.WPF.Core;
    using HSUF.Wpf.Core.Threading;
    using FENTEMEX.Opt.Domain.Model;
    using FENTEMEX.Opt.Domain.Sdk.Model;
    using FENTEMEX.Opt.Domain.Sdk.Request;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Media;

    public partial class RiskMemoMsgView: UserControl, IHandle<string>
    {
        public RiskMemoMsgView()
        {
            this.InitializeComponent();
            // The view model keeps this instance so its commands can read
            // RiskMemoMsgGridList.ItemsSource directly, so it is created only after
            // InitializeComponent has built the grid.
            this.DataContext = new RiskMemoMsgViewModel(this);
            // MsgHandle receives the names published on the event aggregator.
            UcfContext.EventAggregator.Subscribe(this);
        }
        /// <summary>
        /// Created by InitWindow on the first pop and kept for the control's lifetime. It stays
        /// null until then, which MsgHandle checks before closing.
        /// </summary>
        private HsWindow win = null;
        private bool Maxbool = false;

        /// <summary>
        /// Registered under the name "IsMsgPop" with RiskMemoMsgView as owner.
        /// </summary>
        public static readonly DependencyProperty IsMsgPopProperty =
                DependencyProperty.Register("IsMsgPop", typeof(bool), typeof(RiskMemoMsgView),
                        new PropertyMetadata(false, OnIsPopChanged));


        /// <summary>
        /// Only a change to true pops the window, and setting false does nothing here. Dependency
        /// property callbacks fire only when the value changes, so IsMsgPop must go back to false
        /// before another true can show the window again.
        /// </summary>
        private static void OnIsPopChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RiskMemoMsgView riskmsg = d as RiskMemoMsgView;
            if (riskmsg != null)
            {
                riskmsg.IsMsgPop = (bool)e.NewValue;
                if (riskmsg.IsMsgPop)
                {
                    riskmsg.InitWindow();
                    if (riskmsg != null)
                    {
                        // Win_Closing sets Content back to null on hide, so the control can be
                        // attached again on the next pop.
                        riskmsg.win.Content = riskmsg;
                        riskmsg.win.Show();
                    }
                    GC.Collect();
                }
            }
        }
        
        public bool IsMsgPop
        {
            get { return (bool)GetValue(IsMsgPopProperty); }
            set { SetValue(IsMsgPopProperty, value); }
        }

        public static readonly DependencyProperty MsgItemsSourceProperty =
            DependencyProperty.Register(
                "MsgItemsSource",
                typeof(IEnumerable),
                typeof(RiskMemoMsgView),
                new PropertyMetadata(null, OnItemsSourceChanged));

        public IEnumerable MsgItemsSource
        {
            get { return (IEnumerable)GetValue(MsgItemsSourceProperty); }
            set { SetValue(MsgItemsSourceProperty, value); }
        }

        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RiskMemoMsgView msgView = (RiskMemoMsgView)d;
            // The grid is fed directly, not through a binding. The view model casts this source
            // back to ObservableCollection<OptbizprocessdetailInfo>, so a source of any other type
            // makes ignore and confirm fail. A new source also shows the control again after
            // HsButton_Click collapsed it.
            msgView.RiskMemoMsgGridList.ItemsSource = (IEnumerable)e.NewValue;
            msgView.Visibility = Visibility.Visible;
        }

        public static readonly DependencyProperty MsgSelectItemProperty =
                DependencyProperty.Register("MsgSelectItem", typeof(Object), typeof(RiskMemoMsgView),
                        new PropertyMetadata(null, SelectItemInfoChanged));

        private static void SelectItemInfoChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RiskMemoMsgView msgView = (RiskMemoMsgView)d;
            // A null value leaves the grid's current selection as it is, so clearing MsgSelectItem
            // does not clear the grid.
            if (e.NewValue != null)
            {
                msgView.RiskMemoMsgGridList.SelectedItem = e.NewValue;
            }
        }

        public object MsgSelectItem
        {
            get
            {
                return GetValue(MsgSelectItemProperty);
            }
            set { SetValue(MsgSelectItemProperty, value); }
        }
        
        /// <summary>
        /// The window is built only when none exists yet: 300 by 300, placed at the screen's
        /// top-left corner (manual startup location with Left and Top at 0), with no title bar and
        /// no resizing. Every call resets WindowState to Normal, so a window left maximized shows
        /// at normal size.
        /// </summary>
        private void InitWindow()
        {

            if (win == null)
            {
                win = new HsWindow();
                win.TitleCaps = false;
                win.BorderThickness = new Thickness(1);
                win.BorderBrush = new SolidColorBrush(Colors.CadetBlue);
                win.WindowTransitionsEnabled = false;
                win.MinWidth = 300;
                win.MinHeight = 300;
                win.Width = 300;
                win.Height = 300;
                win.Margin = new Thickness(5);
                // The title is copied from txtTitle once, when the window is built, and later
                // changes to that text are not carried over.
                win.Title = txtTitle.Text;
                win.TitlebarHeight = 0;
                win.AllowsTransparency = true;
                win.ResizeMode = ResizeMode.NoResize;
                win.Focusable = true;
                win.WindowStyle = WindowStyle.None;
                win.ShowIconOnTitleBar = false;
                win.ShowMaxRestoreButton = false;
                win.ShowMinButton = false;
                win.ShowTitleBar = false;
                win.ShowCloseButton = true;
                win.WindowStartupLocation = WindowStartupLocation.Manual;
                win.Left = 0;
                win.Top = 0;
                // These handlers are attached inside the null check, so each is added once however
                // often the window pops.
                win.PreviewMouseMove += Win_PreviewMouseMove;
                win.Closing += Win_Closing;
                win.MouseDoubleClick += Win_MouseDoubleClick;
            }
            win.WindowState = WindowState.Normal;
        }
        private void Win_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var win = sender as HsWindow;
            if (win != null)
            {
                Point p = e.GetPosition(null);
                Point txt = txtTitle.TransformToAncestor(win).Transform(new Point(0, 0));
                if (p.Y <= 30 && p.X > txt.X)
                {
                    if (Maxbool)
                    {
                    }
                    else
                    {
                    }
                }
            }
        }
        /// <summary>
        /// The title bar is hidden, so dragging is done here instead. With the left button held,
        /// the pointer must be within the top 30 pixels of the window and to the right of
        /// txtTitle's left edge. For example, with txtTitle at X = 12, a move at (40, 10) starts
        /// DragMove, while (8, 10) or (40, 35) does not.
        /// </summary>
        private void Win_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            var win = sender as HsWindow;
            if (win != null && e.LeftButton == MouseButtonState.Pressed)
            {
                Point p = e.GetPosition(null);
                Point txt = txtTitle.TransformToAncestor(win).Transform(new Point(0, 0));
                if (p.Y <= 30 && p.X > txt.X)
                {
                    win.DragMove();
                }
            }
        }

        /// <summary>
        /// Closing is cancelled in every case, so the window object survives for InitWindow to
        /// reuse. When it holds content, the window is first restored from maximized, then hidden,
        /// and the content is detached.
        /// </summary>
        private void Win_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var win = sender as HsWindow;
            if (win != null && win.Content != null)
            {
                if (win.WindowState.Equals(WindowState.Maximized))
                {
                    win.WindowState = WindowState.Normal;
                }
                win.Hide();
                win.Content = null;
            }
            e.Cancel = true;
            GC.Collect();
        }


        /// <summary>
        ///  窗体关闭
        /// </summary>
        /// <param name="value"></param>
        public void MsgHandle(string value,string srcHandleID=null)
        {
            // 窗体关闭
            if (this.Name.Equals(value) && win != null && win.Content != null)
            {
                // Close goes through Win_Closing, which hides the window rather than destroying
                // it. The Content check above means a window that is already hidden is not closed
                // again.
                win.Close();
            }
        }

        /// <summary>
        /// Collapses the embedded control without touching any window. A new MsgItemsSource makes
        /// it visible again.
        /// </summary>
        private void HsButton_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Asks a Yes/No question before the window closes. Yes lets the close go ahead and No
        /// cancels it.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {

            //显示带有确定和取消的确认对话框
            MessageBoxResult dr = MessageBox.Show("确定是退出吗？", "询问",
                System.Windows.MessageBoxButton.YesNo,
                System.Windows.MessageBoxImage.Question);
            //判断点击结果
            if (dr == MessageBoxResult.Yes)
            {
                //如果点击确定则退出
                e.Cancel = false;
            }
            if (dr == MessageBoxResult.No)
            {
                e.Cancel = true;
            }
        }
    }
}
#pragma warning restore 1591
