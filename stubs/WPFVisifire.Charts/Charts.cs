// Stand-in for the chart library WPFVisifire.Charts: a chart renderer that cannot be had here. It holds the chart's
// axes, labels, series and the points mapped from a series' data source, and draws nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Visifire.Charts
{
    public enum RenderAs { Column, Line }

    public class Chart : Control
    {
        public Chart()
        {
            AxesX = new ObservableCollection<Axis>();
            Series = new ObservableCollection<DataSeries>();
            // The series are the chart's logical children, so they take its DataContext.
            Series.CollectionChanged += (s, e) =>
            {
                if (e.OldItems != null) foreach (DataSeries old in e.OldItems) RemoveLogicalChild(old);
                if (e.NewItems != null) foreach (DataSeries added in e.NewItems) AddLogicalChild(added);
            };
        }

        public ObservableCollection<Axis> AxesX { get; }

        public ObservableCollection<DataSeries> Series { get; }

        protected override IEnumerator LogicalChildren
        {
            get { return Series.GetEnumerator(); }
        }
    }

    public class Axis : FrameworkElement
    {
        public Axis()
        {
            CustomAxisLabels = new ObservableCollection<CustomAxisLabels>();
        }

        public ObservableCollection<CustomAxisLabels> CustomAxisLabels { get; }
    }

    public class CustomAxisLabels : FrameworkElement
    {
        public CustomAxisLabels()
        {
            Labels = new ObservableCollection<CustomAxisLabel>();
        }

        public Brush FontColor { get; set; }

        public ObservableCollection<CustomAxisLabel> Labels { get; }
    }

    public class CustomAxisLabel : FrameworkElement
    {
        public double From { get; set; }

        public double To { get; set; }

        public string Text { get; set; }
    }

    public class ToolTip : Control
    {
    }

    /// <summary>Which point property (XValue, YValue) takes which property of a data-source item.</summary>
    public class DataMapping
    {
        public string MemberName { get; set; }

        public string Path { get; set; }
    }

    public class DataSeries : FrameworkElement
    {
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register(
            "DataSource", typeof(IEnumerable), typeof(DataSeries), new PropertyMetadata(null, OnDataSourceChanged));

        public DataSeries()
        {
            DataPoints = new ObservableCollection<DataPoint>();
            DataMappings = new List<DataMapping>();
        }

        public RenderAs RenderAs { get; set; }

        public IEnumerable DataSource
        {
            get { return (IEnumerable)GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        public List<DataMapping> DataMappings { get; }

        public ObservableCollection<DataPoint> DataPoints { get; }

        private static void OnDataSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var series = (DataSeries)d;
            if (e.OldValue is INotifyCollectionChanged old) old.CollectionChanged -= series.DataSource_CollectionChanged;
            if (e.NewValue is INotifyCollectionChanged added) added.CollectionChanged += series.DataSource_CollectionChanged;
            series.MapDataSource();
        }

        /// <summary>One point per item of the data source, filled through the mappings; again whenever the source changes.</summary>
        private void MapDataSource()
        {
            DataPoints.Clear();
            foreach (var item in DataSource ?? new object[0])
            {
                var point = new DataPoint();
                foreach (var mapping in DataMappings)
                {
                    object value = item.GetType().GetProperty(mapping.Path).GetValue(item);
                    if (mapping.MemberName == "XValue") point.XValue = value;
                    if (mapping.MemberName == "YValue") point.YValue = Convert.ToDouble(value);
                }
                DataPoints.Add(point);
            }
        }

        private void DataSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            MapDataSource();
        }
    }

    public class DataPoint : FrameworkElement
    {
        public object XValue { get; set; }

        public double YValue { get; set; }
    }
}
