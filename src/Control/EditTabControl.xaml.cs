/*
 * A tab control whose tabs can be reordered by dragging and closed from a button in their header,
 * and whose tab order can be written to a per-view settings entry; it also publishes refresh
 * commands chosen from index ids. A left press records a start point. A mouse move that passes the
 * system drag distance, with the button held and the pointer above the bottom edge of the selected
 * tab, starts a drag of that tab with a DragDropAdorner, which OnPreviewQueryContinueDrag keeps
 * refreshing. OnDrop finds the tab under the pointer and repositions it and the selected tab by
 * remove-and-insert. Dragging and dropping are skipped while IsEditing is true, and dragging is
 * also skipped when AllowDrop is false.
 */
namespace FENTEMEX.Opt.Domain.Control
{
    using HSUF.Wpf.Core;
    using HSUF.Wpf.Core.Threading;

    using FENTEMEX.Opt.Domain.Model;
    using FENTEMEX.Opt.Domain.Sdk.Request;

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Windows.Media;
    using HSUCF.WPF.Core;

    /// <summary>
    /// 带关闭选项卡控件
    /// </summary>
    public partial class EditTabControl : HSUCF.WPF.Controls.HsTabControl
    {
        public EditTabControl()
        {
            InitializeComponent();
            // Bindings in the control's XAML that name no source then resolve against the
            // control's own properties.
            this.DataContext = this;
        }

        public string ViewName
        {
            get { return (string)GetValue(ViewNameProperty); }
            set { SetValue(ViewNameProperty, value); }
        }
        /// <summary>
        /// ViewName is the key that SaveTabHeader uses to find or create this control's settings
        /// entry; it defaults to the empty string.
        /// </summary>
        public static readonly DependencyProperty ViewNameProperty =
            DependencyProperty.Register("ViewName", typeof(string), typeof(EditTabControl),
            new PropertyMetadata("", new PropertyChangedCallback(OnViewNameChanged)));

        /// <summary>
        /// 当依赖属性值发生改变时触发。
        /// </summary>
        /// <param name="sender">当ViewName依赖属性值改变时触发。</param>
        /// <param name="args">包含有关事件数据。</param>
        public static void OnViewNameChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            EditTabControl control = sender as EditTabControl;
            control.SetCurrentValue(ViewNameProperty, args.NewValue as string);
        }

        /// <summary>
        /// 保存选项卡头
        /// </summary>
        public void SaveTabHeader()
        {
            // string.Equals here is an ordinal, case-sensitive match against this control's
            // ViewName.
            BusinessIndex tempBusinessIndex = CommContext.UfkConfig.BusinessIndexes.FirstOrDefault(i => i.ViewName.Equals(ViewName));
            // A view with no settings entry yet gets one, so its tab order can be stored.
            if (tempBusinessIndex == null)
            {
                tempBusinessIndex = new BusinessIndex { ViewName = ViewName };
                CommContext.UfkConfig.BusinessIndexes.Add(tempBusinessIndex);
            }
            // One header record per item, in display order; every item must be a TabItem with a
            // non-null Header, because Header.ToString() is called on it.
            List<UFKHeader> tempTabItemHeader = new List<UFKHeader>();
            for (int i = 0; i < Items.Count; i++)
            {
                TabItem tempTabItem = Items[i] as TabItem;
                tempTabItemHeader.Add(new UFKHeader { Header = tempTabItem.Header.ToString(), Name = tempTabItem.Name });
            }
            // With no tabs the stored order is left as it was rather than cleared, but the
            // configuration is still saved below.
            if (tempTabItemHeader.Count > 0)
            {
                tempBusinessIndex.TabItemHeader = tempTabItemHeader;
            }
            Utility.SetUfkConfig(CommContext.UfkConfig);
        }

        /// <summary>
        /// 为true时可编辑,false时只允许移动
        /// </summary>
        public bool EditHeader
        {
            get { return (bool)GetValue(EditHeaderProperty); }
            set { SetValue(EditHeaderProperty, value); }
        }

        public static readonly DependencyProperty EditHeaderProperty =
            DependencyProperty.Register("EditHeader", typeof(bool), typeof(EditTabControl), new PropertyMetadata(false, new PropertyChangedCallback(OnEditHeaderChanged)));

        /// <summary>
        /// 当依赖属性值发生改变时触发。
        /// </summary>
        /// <param name="d">当EditHeader依赖属性值改变时触发。</param>
        /// <param name="e">包含有关事件数据。</param>
        private static void OnEditHeaderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var o = d as EditTabControl;
            if (o != null)
                o.EditHeader = (bool)e.NewValue;
        }

        /// <summary>
        /// 为true验证编辑状态
        /// </summary>
        public bool IsEditing
        {
            get { return (bool)GetValue(IsEditingProperty); }
            set { SetValue(IsEditingProperty, value); }
        }

        /// <summary>
        /// While IsEditing is true, OnPreviewMouseMove and OnDrop return at once, so no drag starts
        /// and no drop reorders tabs.
        /// </summary>
        public static readonly DependencyProperty IsEditingProperty =
            DependencyProperty.Register("IsEditing", typeof(bool), typeof(EditTabControl), new PropertyMetadata(false, new PropertyChangedCallback(OnIsEditingChanged)));

        /// <summary>
        /// 当依赖属性值发生改变时触发。
        /// </summary>
        /// <param name="d">当IsEditing依赖属性值改变时触发。</param>
        /// <param name="e">包含有关事件数据。</param>
        private static void OnIsEditingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var o = d as EditTabControl;
            if (o != null)
                o.IsEditing = (bool)e.NewValue;
        }
        #region 拖动调整位置
        #region Field
        /// <summary>
        /// Set only for the length of DoDragDrop, so OnPreviewQueryContinueDrag can refresh the
        /// adorner; null at all other times.
        /// </summary>
        private AdornerLayer mAdornerLayer;
        /// <summary>
        /// Measured with GetPosition(null), like currentPoint in OnPreviewMouseMove, so the two
        /// points share one coordinate space and their difference is the distance dragged.
        /// </summary>
        private Point StartPoint;
        #endregion

        #region Override Method
        /// <summary>
        /// 在选择选项卡项时发生的事件。
        /// </summary>
        /// <param name="e">包含有关事件数据。</param>
        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonDown(e);
            // 记录鼠标左键点击的位置
            StartPoint = e.GetPosition(null);
        }

        /// <summary>
        /// 当在控件上移动鼠标时发生的事件。
        /// </summary>
        /// <param name="e">包含有关事件数据。</param>
        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            // The early return also skips the base class's move handling.
            if (IsEditing || !AllowDrop)
            {
                return;
            }

            base.OnPreviewMouseMove(e);
            TabItem tabItem = null;
            Window window = null;
            // Only the selected tab can be dragged. If there is none, window stays null and the
            // method returns, so tabItem is non-null after this point.
            if (SelectedItem != null)
            {
                tabItem = SelectedItem as TabItem;
            }
            if (tabItem != null)
            {
                window = Window.GetWindow(this);
            }
            if (window == null)
            {   //选择中窗体不存在
                return;
            }
            Point relativePoint = default(Point);
            try
            {
                // TransformToAncestor throws when the tab is not in the window's visual tree; the
                // fallback then takes 140 as the tab's top and logs the error.
                relativePoint = tabItem.TransformToAncestor(window).Transform(new Point(0, 0));
            }
            catch (Exception ex)
            {
                relativePoint.Y = 140;
                UcfContext.LogError(ex.ToString(), "EditTabControl");
            }
            Point currentPoint = e.GetPosition(null);
            // Start minus current, so diff holds signed X and Y offsets whose size is checked
            // against the system drag distances.
            var diff = StartPoint - currentPoint;
            // The rendered height, so the bottom edge of the tab header is known even when no
            // height is set.
            relativePoint.Y += tabItem.ActualHeight;
            // Example: a tab whose top is 30 with an ActualHeight of 25 has its bottom at 55; a
            // pointer at Y 40 with the left button held qualifies, while one at Y 60 does not.
            if (relativePoint.Y > currentPoint.Y && e.LeftButton == MouseButtonState.Pressed)
            {
                // Either axis alone is enough; with a horizontal minimum of 4, a move of 5 pixels
                // along X starts the drag even if Y has not changed.
                if (Math.Abs(diff.X) >= SystemParameters.MinimumHorizontalDragDistance ||
                     Math.Abs(diff.Y) >= SystemParameters.MinimumVerticalDragDistance)
                {
                    var adorner = new DragDropAdorner(tabItem);
                    mAdornerLayer = AdornerLayer.GetAdornerLayer(tabItem);
                    if (mAdornerLayer != null)
                    {
                        mAdornerLayer.Add(adorner);
                        // The data is stored under the IList type as its format key, and that key
                        // is the only thing OnDrop checks; the payload is the TabItem itself.
                        var obj = new DataObject(typeof(IList), tabItem);
                        if (tabItem != null)
                        {
                            // DoDragDrop does not return until the drop or cancel, so the adorner
                            // is removed only once the drag has ended.
                            DragDrop.DoDragDrop(this, obj, DragDropEffects.Move);
                        }
                        mAdornerLayer.Remove(adorner);
                        mAdornerLayer = null;
                    }
                    else
                    {
                        // Without an adorner layer the drag still runs, only without the copy
                        // following the cursor.
                        var obj = new DataObject(typeof(IList), tabItem);
                        if (tabItem != null)
                        {
                            DragDrop.DoDragDrop(this, obj, DragDropEffects.Move);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 发生鼠标左键释放时的事件。
        /// </summary>
        /// <param name="e">包含有关事件数据。</param>
        protected override void OnDrop(DragEventArgs e)
        {
            if (IsEditing)
            {
                return;
            }
            base.OnDrop(e);
            if (e.Data.GetDataPresent(typeof(IList)))
            {
                // The payload itself is not read; the tab being moved is taken from the current
                // selection.
                int currentIndex = GetCurrentIndex(e.GetPosition);
                if (currentIndex > -1)
                {
                    //选择的选项卡
                    int selectedIndex = this.SelectedIndex;
                    //当前放的选项卡
                    TabItem targetTab = Items[currentIndex] as TabItem;
                    // Example: with tabs A,B,C,D, B selected (1) and a drop on D (3), D is moved
                    // to index 1, giving A,D,B,C; B is then moved to index 3, giving A,D,C,B, and
                    // index 3 becomes selected.
                    TabItem selectedTab = Items[selectedIndex] as TabItem;
                    if (targetTab.Parent != null)
                    {
                        this.Items.Remove(targetTab);
                        this.Items.Insert(selectedIndex, targetTab);
                    }
                    if (selectedTab.Parent != null)
                    {
                        this.Items.Remove(selectedTab);
                        this.Items.Insert(currentIndex, selectedTab);
                    }
                    this.SelectedIndex = currentIndex;
                }
            }
        }

        /// <summary>
        /// 拖动操作。
        /// </summary>
        /// <param name="e">包含有关事件数据。</param>
        protected override void OnPreviewQueryContinueDrag(QueryContinueDragEventArgs e)
        {
            base.OnPreviewQueryContinueDrag(e);
            // Refreshing the layer on every drag query lets the adorner redraw at the latest
            // cursor position while the drag runs.
            if (mAdornerLayer != null)
                mAdornerLayer.Update();
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Returns the index of the first generated tab whose bounds contain the pointer, or -1 if
        /// none does. e.GetPosition is passed in so that each tab gets the pointer in its own
        /// coordinates.
        /// </summary>
        private int GetCurrentIndex(GetPositionDelegate getPosition)
        {
            int index = -1;

            for (int i = 0; i < Items.Count; ++i)
            {
                TabItem item = GetTabItem(i);

                if (item != null && IsMouseOverTarget(item, getPosition))
                {
                    index = i;
                    break;
                }
            }

            return index;
        }

        private bool IsMouseOverTarget(Visual target, GetPositionDelegate getPosition)
        {
            // Bounds are in the tab's own coordinate space and cover everything drawn by its
            // descendants, which is why the pointer is also taken relative to the tab.
            Rect bounds = VisualTreeHelper.GetDescendantBounds(target);
            Point mousePos = getPosition((IInputElement)target);

            return bounds.Contains(mousePos);
        }

        private TabItem GetTabItem(int index)
        {
            // Until containers are generated every lookup gives null, so GetCurrentIndex returns
            // -1 and the drop does nothing.
            if (ItemContainerGenerator.Status != System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated)
            {
                return null;
            }
            return ItemContainerGenerator.ContainerFromIndex(index) as TabItem;
        }
        private delegate Point GetPositionDelegate(IInputElement element);

        #endregion
        #endregion

        /// <summary>
        /// The close button of a tab header closes that tab.
        /// </summary>
        private void PART_Button_Click(object sender, RoutedEventArgs e)
        {
            // Walks up the visual parents from the clicked button to the TabItem that hosts it; if
            // no TabItem is found, nothing is removed.
            DependencyObject tabItem = sender as DependencyObject;
            while (tabItem != null && !(tabItem is TabItem))
                tabItem = VisualTreeHelper.GetParent(tabItem);
            if (tabItem != null)
                Items.Remove(tabItem);
        }


        private void SendMessage(int functionNo)
        {
            // Publishes a topic request with the given function number; only a failed reply is
            // reported, through an error message box, and success is silent.
            CommContext.CmdManger.Topic_Pub_Command.Execute(
                new Topic_Pub_Request() { Function = functionNo }
                , res =>
                {

                    if (res.IsError)
                    {
                        Utility.MessageBox(res.ErrorMessage, MessageBoxEm.Error, MessageBoxButton.OK);
                    }
                });
        }

        #region 更新客户信息的相关方法
        /// <summary>
        /// 常量定时刷新
        /// </summary>
        public void DaraTimer_Refresh(string indexIds)
        {
            // Each test is a substring match anywhere in indexIds, and every match sends its own
            // request; for example "683505,683508" sends 684105 and then 684102.
            if (indexIds.Contains("683505"))
                this.SendMessage(684105);
            if (indexIds.Contains("683507"))
                this.SendMessage(684103);
            if (indexIds.Contains("683508"))
                this.SendMessage(684102);
        }

        /// <summary>
        /// 表格只刷一次
        /// </summary>
        public void DaraTimer_OnceRefresh(string indexIds)
        {
            // Any of these six ids leads to a single send of 684104, however many of them appear.
            if (indexIds.Contains("683500") || indexIds.Contains("683501") || indexIds.Contains("683502") ||
                indexIds.Contains("683503") || indexIds.Contains("683504") || indexIds.Contains("683509"))
                this.SendMessage(684104);
            if (indexIds.Contains("683507"))
                this.SendMessage(684103);
            if (indexIds.Contains("683508"))
                this.SendMessage(684102);
            if (indexIds.Contains("683505"))
                this.SendMessage(684105);
            // 683506 is handled only by this one-time refresh, not by DaraTimer_Refresh.
            if (indexIds.Contains("683506"))
                this.SendMessage(684121);
        }
        #endregion
    }
}
