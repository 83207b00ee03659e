using FENTEMEX.Opt.Domain.Model;
using HSUCF.WPF.Controls.Model;
using System;
using System.Linq;
using System.Windows;

namespace FENTEMEX.Opt.Domain.Control
{
    public class UFKDataGrid : UserDataGrid
    {
        public static readonly DependencyProperty ColumnModelProperty = DependencyProperty.Register(
    "ColumnModel", typeof(Type),
    typeof(UFKDataGrid), new PropertyMetadata(null, OnColumnModelChanged));

        public Type ColumnModel
        {
            get { return (Type)GetValue(ColumnModelProperty); }
            set { SetValue(ColumnModelProperty, value); }
        }

        public static void OnColumnModelChanged(object sender,
            DependencyPropertyChangedEventArgs args)
        {
            var dataGrid = (UFKDataGrid)sender;
            dataGrid.DefaultColumns = Utility.GetModelToColumns(args.NewValue as Type);
        }

        public static readonly DependencyProperty ViewNameProperty = DependencyProperty.Register(
          "ViewName", typeof(string),
          typeof(UFKDataGrid), new PropertyMetadata(null, OnViewNameChanged));

        public string ViewName
        {
            get { return (string)GetValue(ViewNameProperty); }
            set { SetValue(ViewNameProperty, value); }
        }

        public static void OnViewNameChanged(object sender,
            DependencyPropertyChangedEventArgs args)
        {
            var dataGrid = (UFKDataGrid)sender;
            // Writes back the value the callback already received, as a current value so that a
            // binding on ViewName stays. Setting it to the same value does not raise the callback again.
            dataGrid.SetCurrentValue(ViewNameProperty, args.NewValue as string);
            // Loads the saved column layout as soon as the view is known. If there is no saved
            // entry, the user columns start empty.
            dataGrid.GetConfig();
        }

        public UFKDataGrid()
        {
            this.Unloaded += UFKDataGrid_Unloaded;
            this.EnableToolIcon = true;
            // A loaded grid subscribes to the application-wide Exit event; unloading drops it, so
            // a closed grid is neither kept alive nor saved again at exit.
            this.Loaded += UFKDataGrid_Loaded;
        }

        void UFKDataGrid_Loaded(object sender, RoutedEventArgs e)
        {
            Application.Current.Exit -= Current_Exit;
            Application.Current.Exit += Current_Exit;
        }

        void UFKDataGrid_Unloaded(object sender, RoutedEventArgs e)
        {
            Application.Current.Exit -= Current_Exit;
            if (string.IsNullOrWhiteSpace(this.ViewName)) return;
            // The lookup matches both view and grid name, as GetConfig does, so a grid name used in
            // two views keeps one saved entry per view.
            var dataGridConfig = CommContext.UfkConfig.DataGrids.FirstOrDefault(i => i.ViewName == this.ViewName && i.DataGridName == this.Name);
            if (dataGridConfig == null)
            {
                dataGridConfig = new DataGridConfig() { DataGridName = this.Name, ViewName = this.ViewName };
                CommContext.UfkConfig.DataGrids.Add(dataGridConfig);
            }
            dataGridConfig.UserColumns = this.CustomColumns;
            Utility.SetUfkConfig(CommContext.UfkConfig);
        }

        void Current_Exit(object sender, ExitEventArgs e)
        {
            // This saves on application exit as well, for grids that are never unloaded. The
            // sender and args are not used.
            UFKDataGrid_Unloaded(null, null);
        }

        public void GetConfig()
        {
            var dataGridConfig = CommContext.UfkConfig.DataGrids.FirstOrDefault(i => i.ViewName.Equals(this.ViewName) && i.DataGridName.Equals(this.Name));
            if (dataGridConfig != null)
            {
                CustomColumns = dataGridConfig.UserColumns;
                return;
            }
            CustomColumns = new System.Collections.ObjectModel.ObservableCollection<FENTEMEX.Opt.Domain.Model.UserColumn>();

        }
    }
}
