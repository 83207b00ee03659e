/*
 * Backs a popup for choosing which columns to show, in what order and at what width. The
 * constructor removes hidden entries from the default columns and subscribes to the popup's Opened
 * event, and each opening refills CustomColumnsView with fresh copies of the saved UserColumn
 * list. Add, Del, Up, Down and Edit change only those copies. OK writes the view back into the
 * saved list and puts it in Popup.Tag, while Cancel closes with Tag null. Failed checks set
 * PopMessage and IsOpen instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls.Primitives;
using HSUCF.WPF.Core;
using FENTEMEX.Opt.Domain.Model;

namespace FENTEMEX.Opt.Domain.Control
{
    public class CustomColumnSetViewModel : ViewModelBase
    {
        /// <summary>
        /// The popup this editor lives in; OK and Cancel close it and leave their result in its
        /// Tag.
        /// </summary>
        private Popup Popup;

        /// <summary>
        /// The caller's saved column list; it is read on each opening and replaced only by
        /// OKCommand.
        /// </summary>
        private ObservableCollection<UserColumn> CustomColumns;

        public CustomColumnSetViewModel(ObservableCollection<CustomColumn> DefaultColumns,
             ObservableCollection<UserColumn> CustomColumns,
            Popup popup)
        {
            Popup = popup;         
            Popup.Opened += Popup_Opened;
            IsOpen = false;
            IsEnabled = false;

            this.DefaultColumns = DefaultColumns;
            this.CustomColumns = CustomColumns;
            // Stays empty until the popup first opens, because Popup_Opened is what fills it.
            CustomColumnsView = new ObservableCollection<UserColumn>();


            // Removes hidden entries from the caller's own collection, not from a copy.
            DelHiddenDefaultColumns();
        }

        private void Popup_Opened(object sender, EventArgs e)
        {
            // The view holds copies of the saved UserColumn objects, so a width edit reaches the
            // saved columns only through OK.
            CustomColumnsView.Clear();
            // Clearing first and then copying Filed, FiledCN and Width drops any edits left behind
            // when the editor was last closed with Cancel.
            CustomColumns.ToList().ForEach(i => CustomColumnsView.Add(new UserColumn { Filed = i.Filed, FiledCN = i.FiledCN, Width = i.Width }));
            IsEnabled = false;
        }

      

        /// <summary>
        /// Set true by each command that changes the list and reset to false on every opening;
        /// nothing in this class reads it.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return GetValue(() => IsEnabled);
            }
            set
            {
                SetValue(() => IsEnabled, value);
            }
        }

        public string PopMessage
        {
            get
            {
                return GetValue(() => PopMessage);
            }
            set
            {
                SetValue(() => PopMessage, value);
            }
        }

        public bool IsOpen
        {
            get
            {
                return GetValue(() => IsOpen);
            }
            set
            {
                SetValue(() => IsOpen, value);
            }
        }

        /// <summary>
        /// Edit buffer for the selected column's width, which EditCommand checks and then applies
        /// to SelectItem.
        /// </summary>
        public double Width
        {
            get
            {
                return GetValue(() => Width);
            }
            set
            {                
                SetValue(() => Width, value);
            }
        }

        public UserColumn SelectItem
        {
            get
            {
                return GetValue(() => SelectItem);
            }
            set
            {
                // Selecting a column loads its width into the Width buffer before the selection is
                // stored; a null selection leaves Width as it was.
                if (value != null)
                    Width = value.Width;
                SetValue(() => SelectItem, value);
            }
        }
        /// <summary>
        /// 默认显示字段
        /// </summary>

        public ObservableCollection<CustomColumn> DefaultColumns
        {
            get
            {
                return GetValue(() => DefaultColumns);
            }
            set
            {
                SetValue(() => DefaultColumns, value);
            }
        }
        /// <summary>
        /// 自定义字段
        /// </summary>

        public ObservableCollection<UserColumn> CustomColumnsView
        {
            get
            {
                return GetValue(() => CustomColumnsView);
            }
            set
            {
                SetValue(() => CustomColumnsView, value);
            }
        }

        public System.Windows.Input.ICommand AddCommand
        {
            get
            {
                // Every read of this property builds a new command object, and the same is true of
                // the other command properties.
                return new RelayCommand<CustomColumn>(o =>
                    {
                        if (o != null)
                        {
                            // Fields are matched by Filed, so adding a field that is already in
                            // the view shows a message and adds nothing.
                            if (CustomColumnsView.FirstOrDefault(i => i.Filed.Equals(o.Filed)) != null)
                            {
                                PopMessage = "该字段已经在显示列表中";
                                IsOpen = true;
                                return;
                            }
                            // The new entry takes the default column's width, so a default column
                            // of width 120 enters the list at 120.
                            var item = new UserColumn();
                            item.Filed = o.Filed;
                            item.FiledCN = o.FiledCN;
                            item.Width = o.Width;
                            CustomColumnsView.Add(item);
                            IsEnabled = true;
                          
                        }
                    });
            }
        }

        public System.Windows.Input.ICommand EditCommand
        {
            get
            {
                return new RelayCommand(() =>
                    {
                        if (SelectItem != null)
                        {

                            //检查输入长度
                            if (Width <= 0 || Width > 300)
                            {
                                PopMessage = "长度必须大于0且小于300";
                                IsOpen = true;
                                return;
                            }
                            // Applies to the view's copy; the saved column changes when OK is pressed.
                            SelectItem.Width = Width;
                            IsEnabled = true;
                        }
                    });
            }
        }

        public System.Windows.Input.ICommand DelCommand
        {
            get
            {
                return new RelayCommand<UserColumn>(o =>
                    {
                        if (o != null)
                        {
                            CustomColumnsView.Remove(o);
                            IsEnabled = true;

                        }
                    });
            }
        }

        public System.Windows.Input.ICommand UpCommand
        {
            get
            {
                return new RelayCommand<UserColumn>(item =>
                    {
                        if (item != null)
                        {
                            SwapItem(item, -1);
                        }
                    });
            }
        }

        public System.Windows.Input.ICommand DownCommand
        {
            get
            {
                return new RelayCommand<UserColumn>(item =>
                    {
                        if (item != null)
                        {
                            SwapItem(item, 1);
                        }
                    });
            }
        }

        /// <summary>
        /// 确定
        /// </summary>
        public System.Windows.Input.ICommand OKCommand
        {
            get
            {
                return new RelayCommand(() =>
                    {
                        // Deleting may empty the list, but OK refuses to save an empty one.
                        if (CustomColumnsView.Count == 0)
                        {
                            PopMessage = "显示字段不能为空";
                            IsOpen = true;
                            return;
                        }

                        // The caller reads the chosen columns from Tag; it is set before closing,
                        // so a Closed handler sees it.
                        Popup.Tag = CustomColumnsView;
                        Popup.IsOpen = false;
                        // The saved list is refilled with the same UserColumn objects the view
                        // holds, so the two share items until the next opening replaces the view's
                        // items with copies.
                        CustomColumns.Clear();
                        CustomColumnsView.ToList().ForEach(i => CustomColumns.Add(i));
                    });
            }
        }

        public System.Windows.Input.ICommand CancelCommand
        {
            get
            {
                return new RelayCommand(() =>
                    {
                        // CustomColumns is left untouched, and Tag is cleared only after the popup
                        // is closed.
                        Popup.IsOpen = false;
                        Popup.Tag = null;
                    });
            }
        }

        /// <summary>
        /// 过滤隐藏的默认显示字段
        /// </summary>
        private void DelHiddenDefaultColumns()
        {
            // Works over a ToList snapshot because removing from DefaultColumns while enumerating
            // it directly would throw.
            DefaultColumns.ToList().ForEach(o =>
            {
                if (o != null && o.IsHidden)
                    DefaultColumns.Remove(o);
            });
        }

        /// <summary>
        /// 交换位置
        /// </summary>
        /// <param name="item"></param>
        /// <param name="step"></param>
        private void SwapItem(UserColumn item, int step)
        {
            // A step of -1 moves up and any other value moves down. Example: moving C up in
            // [A,B,C] gives index 2, removing leaves [A,B], and inserting at 1 gives [A,C,B].
            // Moving the first item up or the last item down returns with no change.
            var index = CustomColumnsView.IndexOf(item);
            if (step == -1)
            {
                if (index == 0)
                { return; }
            }
            else
            {
                if (index == CustomColumnsView.Count - 1)
                { return; }
            }
            CustomColumnsView.Remove(item);
            CustomColumnsView.Insert(index + step, item);
            IsEnabled = true;

        }
    }
}
