/*
 * Counts down from a settable start time by subtracting a stopwatch's elapsed time, and offers
 * start, stop and reset as commands for the countdown view. The view re-reads Time as it shows it
 * and calls StopAtZero each time, which is what ends the countdown; the stopwatch never stops on
 * its own at zero. Start is enabled only while Time is above zero, so every change that can move
 * Time across zero re-raises Start's CanExecuteChanged.
 */
using System;
using System.ComponentModel.Composition;
using System.Waf.Applications;
using System.Windows.Input;
using Waf.Stopwatch.Applications.Views;

namespace Waf.Stopwatch.Applications.ViewModels
{
    [Export]
    public class CountdownViewModel : ViewModel<ICountdownView>
    {
        private readonly System.Diagnostics.Stopwatch stopwatch;
        private readonly DelegateCommand startCommand;
        private readonly DelegateCommand stopCommand;
        private readonly DelegateCommand resetCommand;
        private TimeSpan startTime;
        private bool isRunning;


        [ImportingConstructor]
        public CountdownViewModel(ICountdownView view) : base(view)
        {
            stopwatch = new System.Diagnostics.Stopwatch();
            // With the default zero start time Start is disabled until StartTime is set to
            // something positive.
            startCommand = new DelegateCommand(Start, () => Time > TimeSpan.Zero);
            stopCommand = new DelegateCommand(Stop);
            resetCommand = new DelegateCommand(Reset);
            view.DataContext = this;
        }


        public TimeSpan StartTime
        {
            get { return startTime; }
            set
            {
                startTime = value;
                RaisePropertyChanged("StartTime");
                RaiseTimeChanged();
            }
        }

        /// <summary>
        /// The start time less the elapsed time, never below zero; read on every get.
        /// </summary>
        public TimeSpan Time
        {
            get
            {
                // Example: a start time of 1 minute with 70 seconds elapsed gives minus 10
                // seconds, clamped to zero; with 20 seconds elapsed it gives 40 seconds.
                TimeSpan time = startTime - stopwatch.Elapsed;
                return time > TimeSpan.Zero ? time : TimeSpan.Zero;
            }
        }

        public bool IsRunning
        {
            get { return isRunning; }
            private set
            {
                if (isRunning != value)
                {
                    isRunning = value;
                    RaisePropertyChanged("IsRunning");
                }
            }
        }

        public ICommand StartCommand
        {
            get { return startCommand; }
        }

        public ICommand StopCommand
        {
            get { return stopCommand; }
        }

        public ICommand ResetCommand
        {
            get { return resetCommand; }
        }


        /// <summary>
        /// The view calls this for each time it shows, so a countdown that has reached zero
        /// stops without a click.
        /// </summary>
        public void StopAtZero()
        {
            if (IsRunning && Time == TimeSpan.Zero)
            {
                Stop();
                // Time is now zero, so Start's condition has turned false and the bound button is
                // told to ask again.
                startCommand.RaiseCanExecuteChanged();
            }
        }

        private void Start()
        {
            stopwatch.Start();
            IsRunning = true;
        }

        private void Stop()
        {
            stopwatch.Stop();
            IsRunning = false;
        }

        private void Reset()
        {
            // A running countdown goes on from the start time.
            if (IsRunning)
            {
                stopwatch.Restart();
            }
            else
            {
                // Stopped: elapsed time goes back to zero, Time to the full start time, and Start
                // is enabled again after a countdown that reached zero.
                stopwatch.Reset();
            }
            RaiseTimeChanged();
        }

        private void RaiseTimeChanged()
        {
            RaisePropertyChanged("Time");
            startCommand.RaiseCanExecuteChanged();
        }
    }
}
