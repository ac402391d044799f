/*
 * User control that shows a bound Time value and exposes start, stop, reset and lap commands as
 * dependency properties for its buttons. Changing IsRunning calls Start or Stop. Start captures
 * the binding expression on Time and enables a DispatcherTimer whose ticks call UpdateTarget,
 * pulling the current source value into Time. Stop disables the timer, refreshes once more and
 * swaps the buttons back. Each change of Time, whether from a tick or an outside set, raises
 * TimeChanged through the static property callback.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;

namespace Waf.Stopwatch.Presentation.Views
{
    public partial class TimeControl : UserControl
    {
        /// <summary>
        /// Default false, so the change callback and Start run only once IsRunning is first set to
        /// true.
        /// </summary>
        public static readonly DependencyProperty IsRunningProperty = DependencyProperty.Register("IsRunning",
            typeof(bool), typeof(TimeControl), new FrameworkPropertyMetadata(false, IsRunningPropertyChangedCallback));

        public static readonly DependencyProperty TimeProperty = DependencyProperty.Register("Time", typeof(TimeSpan),
            typeof(TimeControl), new FrameworkPropertyMetadata(TimeSpan.Zero, TimePropertyChangedCallback));

        public static readonly DependencyProperty StartCommandProperty = DependencyProperty.Register("StartCommand",
            typeof(ICommand), typeof(TimeControl), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty StopCommandProperty = DependencyProperty.Register("StopCommand",
            typeof(ICommand), typeof(TimeControl), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty ResetCommandProperty = DependencyProperty.Register("ResetCommand",
            typeof(ICommand), typeof(TimeControl), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty LapCommandProperty = DependencyProperty.Register("LapCommand", typeof(ICommand),
            typeof(TimeControl), new FrameworkPropertyMetadata(null));


        private readonly DispatcherTimer timer;
        /// <summary>
        /// Set on each Start. It stays null if Time has no binding, and UpdateTimeLabel then does
        /// nothing.
        /// </summary>
        private BindingExpressionBase timeBindingExpression;


        public TimeControl()
        {
            InitializeComponent();

            timer = new DispatcherTimer();
            // 100 ms gives about ten display refreshes per second while running.
            timer.Interval = TimeSpan.FromMilliseconds(100);
            timer.Tick += TimerTick;
            // These handlers move focus onto whichever of the start or stop buttons has just
            // become visible.
            startButton.IsVisibleChanged += StartButtonIsVisibleChanged;
            stopButton.IsVisibleChanged += StopButtonIsVisibleChanged;
        }


        public bool IsRunning
        {
            get { return (bool)GetValue(IsRunningProperty); }
            set { SetValue(IsRunningProperty, value); }
        }

        public TimeSpan Time
        {
            get { return (TimeSpan)GetValue(TimeProperty); }
            set { SetValue(TimeProperty, value); }
        }

        public ICommand StartCommand
        {
            get { return (ICommand)GetValue(StartCommandProperty); }
            set { SetValue(StartCommandProperty, value); }
        }

        public ICommand StopCommand
        {
            get { return (ICommand)GetValue(StopCommandProperty); }
            set { SetValue(StopCommandProperty, value); }
        }

        public ICommand ResetCommand
        {
            get { return (ICommand)GetValue(ResetCommandProperty); }
            set { SetValue(ResetCommandProperty, value); }
        }

        public ICommand LapCommand
        {
            get { return (ICommand)GetValue(LapCommandProperty); }
            set { SetValue(LapCommandProperty, value); }
        }


        public event DependencyPropertyChangedEventHandler TimeChanged;


        protected virtual void OnTimeChanged(DependencyPropertyChangedEventArgs e)
        {
            // Invoked from TimePropertyChangedCallback with the property's old and new values.
            if (TimeChanged != null) TimeChanged(this, e);
        }

        private void StartButtonClick(object sender, RoutedEventArgs e)
        {
            startButton.Focus();
        }

        private void Start()
        {
            // Read again on every start so a binding replaced between runs is the one refreshed.
            timeBindingExpression = BindingOperations.GetBindingExpressionBase(this, TimeProperty);

            timer.IsEnabled = true;

            stopButton.Visibility = Visibility.Visible;
            startButton.Visibility = Visibility.Collapsed;

            // Lap replaces reset only when a LapCommand is bound; without one, the reset button
            // keeps its current visibility.
            if (LapCommand != null)
            {
                lapButton.Visibility = Visibility.Visible;
                resetButton.Visibility = Visibility.Collapsed;
            }
        }

        private void Stop()
        {
            timer.IsEnabled = false;
            // Final refresh after disabling the timer, so the label shows the stopped value and
            // not a tick up to 100 ms old.
            UpdateTimeLabel();

            startButton.Visibility = Visibility.Visible;
            stopButton.Visibility = Visibility.Collapsed;
            // Always shows reset and hides lap, whether or not a LapCommand is set.
            resetButton.Visibility = Visibility.Visible;
            lapButton.Visibility = Visibility.Collapsed;
        }

        private void UpdateTimeLabel()
        {
            if (timeBindingExpression != null) timeBindingExpression.UpdateTarget();
        }

        private void TimerTick(object sender, EventArgs e)
        {
            UpdateTimeLabel();
        }

        private void StartButtonIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Focus cannot be removed from an IsEnabled=false button. Therefore set the focus to a visible button and then the button will lose its focus automatically.
            if (startButton.IsVisible) startButton.Focus();
        }

        private void StopButtonIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Focus cannot be removed from an IsEnabled=false button. Therefore set the focus to a visible button and then the button will lose its focus automatically.
            if (stopButton.IsVisible) stopButton.Focus();
        }


        private static void TimePropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TimeControl control = (TimeControl)d;
            control.OnTimeChanged(e);
        }

        /// <summary>
        /// The static callback casts to TimeControl and reads the new value through IsRunning, so
        /// every change of the property toggles the timer and buttons.
        /// </summary>
        private static void IsRunningPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TimeControl control = (TimeControl)d;
            if (control.IsRunning)
            {
                control.Start();
            }
            else
            {
                control.Stop();
            }
        }
    }
}
