/*
 * Chart control whose x-axis counts half-hour slots of two daily sessions, 09:00–11:30 and
 * 13:00–15:30, as numbers 1 to 11. DayTimeToDouble turns an integer clock time into that scale and
 * DoubleToDayTime turns it back into "HH:mm" text. Every series added to the chart gets mouse
 * handlers that write the hovered point's time and y value into a TextBlock captured when it
 * loads. TimeBrush sets the colour of the custom axis labels.
 */
using System;
using System.Windows;
using System.Windows.Media;
using Visifire.Charts;
using System.Collections.Specialized;
using System.Windows.Controls;

namespace FENTEMEX.Opt.Domain.Control
{
    /// <summary>
    /// DayTimeChart .xaml 的交互逻辑
    /// </summary>
    public partial class DayTimeChart : Chart
    {
        /// <summary>
        /// Set by ToolTipTextBlock_Loaded; while it is null, tooltip updates are skipped.
        /// </summary>
        private TextBlock _textBlock;

        /// <summary>
        /// Defaults to null; each change is copied to CustomAxisLabels.FontColor by
        /// OnTimeBrushChanged.
        /// </summary>
        public static readonly DependencyProperty TimeBrushProperty = DependencyProperty.Register(
            "TimeBrush", typeof (Brush), typeof (DayTimeChart),
            new PropertyMetadata(null, OnTimeBrushChanged));

        public DayTimeChart()
        {
            InitializeComponent();
            Series.CollectionChanged += Series_CollectionChanged;
        }

        public Brush TimeBrush
        {
            get { return (Brush)GetValue(TimeBrushProperty); }
            set { SetValue(TimeBrushProperty, value); }
        }

        private static void OnTimeBrushChanged(object sender, DependencyPropertyChangedEventArgs args)
        {
            var control = (DayTimeChart)sender;
            control.CustomAxisLabels.FontColor = (Brush)args.NewValue;
        }

        private void Series_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // Only additions are handled, so only series added after construction get the
                    // tooltip handlers.
                    foreach (DataSeries newItem in e.NewItems)
                    {
                        newItem.MouseMove += (s, arg) =>
                        {
                            var dataPoint = s as DataPoint;
                            UpdateDataPointToolTipText(dataPoint);

                        };
                        newItem.MouseEnter += (s, arg) =>
                        {
                            var dataPoint = s as DataPoint;
                            UpdateDataPointToolTipText(dataPoint);

                        };
                    }
                    break;
            }
        }

        private void UpdateDataPointToolTipText(DataPoint dataPoint)
        {
            if (_textBlock != null)
            {
                double value = 0;
                // XValue is turned into a string and parsed; if parsing fails, value stays 0,
                // which DoubleToDayTime renders as "00".
                double.TryParse(dataPoint.XValue + "", out value);
                _textBlock.Text = DoubleToDayTime(value) + "," + dataPoint.YValue;
            }
        }


        /// <summary>
        /// 时间点对应到xx时xx分
        /// </summary>
        public static string DoubleToDayTime(double time)
        {
            string pre = "";
            // The fraction is the position inside a slot; odd slots start on the hour and even
            // slots on the half hour, which is why even slots add 1 so that 30 minutes are
            // counted. For example, 4.0 gives "10:" and decimals 1, so the result is "10:30",
            // while 1.5 gives "09:15".
            double decimals = time - Math.Floor(time);
            if (time >= 1 && time < 2)
            {
                pre = "09:";
            }
            else if (time >= 2 && time < 3)
            {
                pre = "09:";
                decimals += 1;
            }
            else if (time >= 3 && time < 4)
            {
                pre = "10:";
            }
            else if (time >= 4 && time < 5)
            {
                pre = "10:";
                decimals += 1;
            }
            else if (time >= 5 && time < 6)
            {
                pre = "11:";
            }
            else if (time == 6)
            {
                // Exactly 6 marks the midday break, which DayTimeToDouble maps to 6.0, so both
                // ends of the break are shown together.
                return "11:30/13:00";
            }
            else if (time > 6 && time < 7)
            {
                pre = "13:";
            }
            else if (time >= 7 && time < 8)
            {
                pre = "13:";
                decimals += 1;
            }
            else if (time >= 8 && time < 9)
            {
                pre = "14:";
            }
            else if (time >= 9 && time < 10)
            {
                pre = "14:";
                decimals += 1;
            }
            else if (time >= 10 && time < 11)
            {
                pre = "15:";
            }
            else if (time == 11)
            {
                return "15:30";
            }

            // Math.Round here rounds midpoints to even, so 0.25 × 30 = 7.5 becomes 8. Values below
            // 1 fall through with an empty prefix.
            var minute = (Int32)Math.Round(decimals * 30, 0);
            return pre + (minute < 10 ? "0" + minute : minute + "");
        }


        public static double DayTimeToDouble(int time)
        {
            // Removes the last three digits, leaving HHmmss; for example, 103000000 becomes
            // 103000.
            time /= 1000;
            if ((time >= 90000 && time <= 113000) || (time >= 130000 && time <= 153000))
            {
                // Takes the minute digits of HHmmss: (103000 % 10000) / 100 = 30, which the 10:30
                // branch reduces to 0, giving 4.0.
                var minute = (time % 10000) / 100;
                double first = 0;
                if (time >= 90000 && time < 93000)
                {
                    first = 1;
                }
                else if (time >= 93000 && time < 100000)
                {
                    first = 2;
                    minute -= 30;
                }
                else if (time >= 100000 && time < 103000)
                {
                    first = 3;
                }
                else if (time >= 103000 && time < 110000)
                {
                    first = 4;
                    minute -= 30;
                }
                else if (time >= 110000 && time <= 113000)
                {
                    first = 5;
                }
                // This is a separate chain from the morning one, but no afternoon range overlaps
                // the morning, so a morning "first" value is kept.
                if (time >= 130000 && time < 133000)
                {
                    first = 6;
                }
                else if (time >= 133000 && time < 140000)
                {
                    first = 7;
                    minute -= 30;
                }
                else if (time >= 140000 && time < 143000)
                {
                    first = 8;
                }
                else if (time >= 143000 && time < 150000)
                {
                    first = 9;
                    minute -= 30;
                }
                else if (time >= 150000 && time <= 153000)
                {
                    first = 10;
                }
                // The inclusive session ends reach the next slot: 113000 gives 5 + 30/30 = 6.0,
                // and 153000 gives 11.0.
                return first + minute / 30.0;
            }
            else if (time > 113000 && time < 130000)
            {
                return 6.0;
            }
            else if (time > 153000)
            {
                return 11.0;
            }
            else
            {
                // Times before 09:00 map to 0.
                return 0.0;
            }
        }


        /// <summary>
        /// Keeps the TextBlock that raised Loaded so UpdateDataPointToolTipText has a target.
        /// </summary>
        private void ToolTipTextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            _textBlock = (TextBlock)sender;
        }
    }
}
