/*
 * A button that disables itself when clicked and re-enables after Interval seconds, using a
 * DispatcherTimer, so it cannot be clicked again during that time. Interval defaults to 5, and
 * changes reach the timer through SetInterval. Enabling the button from anywhere stops a pending
 * timer.
 */
#pragma warning disable 1591

namespace FENTEMEX.Opt.Domain.Control
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using HSUCF.WPF.Controls;

    public partial class TimerButton : HsButton
    {
        private DispatcherTimer Timer;

        public TimerButton()
        {
            this.InitializeComponent();
            Timer = new DispatcherTimer();
            // Interval still has its default of 5 here. Values set later in markup reach the timer
            // through OnIntervalChanged.
            Timer.Interval = TimeSpan.FromSeconds(Interval);
            Timer.Tick += new EventHandler(Timer_Tick);
            this.IsEnabledChanged += TimerButton_IsEnabledChanged;
        }

        ~TimerButton()
        {
            if (Timer != null && Timer.IsEnabled)
            {
                Timer.Stop();
            }
        }

        /// <summary>
        /// Timer_Tick also sets IsEnabled to true, which runs this handler and stops the timer, so
        /// it fires once per click.
        /// </summary>
        private void TimerButton_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            TimerButton tb = sender as TimerButton;
            if (tb != null)
            {
                if (tb.IsEnabled)
                {
                    if (Timer.IsEnabled)
                    {
                        Timer.Stop();
                    }
                }
            }
        }

        protected override void OnClick()
        {
            // The base OnClick runs first so Click handlers execute before the button disables
            // itself.
            base.OnClick();
            this.IsEnabled = false;
            if (Timer != null)
            {
                Timer.Start();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="interval"></param>
        public void SetInterval(int interval)
        {
            // Negative values are ignored and the timer keeps its previous interval. Zero is
            // accepted.
            if(interval >= 0)
            {
                Timer.Interval = TimeSpan.FromSeconds(interval);
            }
        }

        public int Interval
        {
            get { return (int)GetValue(IntervalProperty); }
            set { SetValue(IntervalProperty, value); }
        }

        public static readonly DependencyProperty IntervalProperty =
                DependencyProperty.Register("Interval", typeof(int), typeof(TimerButton),
                        new PropertyMetadata(5, OnIntervalChanged));

        /// <summary>
        /// Forwards each new Interval value to the timer through SetInterval.
        /// </summary>
        private static void OnIntervalChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TimerButton button = d as TimerButton;
            if (button != null)
            {
                button.Interval = (int)e.NewValue;
                button.SetInterval(button.Interval);
            }
        }

        void Timer_Tick(object o, EventArgs e)
        {
            this.IsEnabled = true;
        }

    }
}
#pragma warning restore 1591
