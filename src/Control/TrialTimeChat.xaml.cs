/*
 * A Visifire chart control that adds a TrialTimeBrush dependency property, whose changes are
 * copied to the font color of its CustomAxisLabels. It also keeps the TextBlock that raises its
 * Loaded handler and offers a helper that limits a day count to a range.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace FENTEMEX.Opt.Domain.Control
{
    /// <summary>
    /// TrialTimeChat.xaml 的交互逻辑
    /// </summary>
    public partial class TrialTimeChat : Visifire.Charts.Chart
    {
        private TextBlock _textBlock;

        /// <summary>
        /// Identifies the TrialTimeBrush dependency property.
        /// </summary>
        public static readonly DependencyProperty TrialTimeBrushProperty =
            DependencyProperty.Register("TrialTimeBrush", typeof (Brush), typeof (TrialTimeChat),
                                        new PropertyMetadata(null, OnTrialTimeBrushChanged));

        public TrialTimeChat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the brush of the custom axis labels.
        /// </summary>
        public Brush TrialTimeBrush
        {
            get { return (Brush) GetValue(TrialTimeBrushProperty); }
            set { SetValue(TrialTimeBrushProperty, value); }
        }

        /// <summary>
        /// Runs on every value change, including ones from XAML or bindings, and writes the new
        /// brush, which may be null, straight to the labels.
        /// </summary>
        private static void OnTrialTimeBrushChanged(object sender, DependencyPropertyChangedEventArgs args)
        {
             ((TrialTimeChat)sender).CustomAxisLabels.FontColor = (Brush)args.NewValue;
        }


        private void ToolTipTextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            // Keeps only the last TextBlock whose Loaded event reached this handler; nothing shown
            // here reads it.
            _textBlock = (TextBlock) sender;
        }

        public static double DayTimeToDouble(int modeldate)
        {

            // Values from 0 to 30 pass through as doubles; anything outside that range, such as 31
            // or -1, becomes 0.
            if (modeldate > 30 || modeldate < 0)
            {
                return 0;
            }
            return modeldate;
        }


    }
}
