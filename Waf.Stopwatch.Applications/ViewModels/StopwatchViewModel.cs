/*
 * Measures elapsed time with one stopwatch and records laps against it, with start, stop, reset
 * and lap commands for the stopwatch view. Time is read straight from the stopwatch, so only Reset
 * raises a change notice for it. Laps hands out the observable collection itself, so the view sees
 * each added lap and the clearing on reset.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Waf.Applications;
using System.Windows.Input;
using Waf.Stopwatch.Applications.Views;

namespace Waf.Stopwatch.Applications.ViewModels
{
    [Export]
    public class StopwatchViewModel : ViewModel<IStopwatchView>
    {
        private readonly System.Diagnostics.Stopwatch stopwatch;
        private readonly ObservableCollection<Lap> laps;
        private readonly DelegateCommand startCommand;
        private readonly DelegateCommand stopCommand;
        private readonly DelegateCommand resetCommand;
        private readonly DelegateCommand lapCommand;
        private bool isRunning;


        [ImportingConstructor]
        public StopwatchViewModel(IStopwatchView view) : base(view)
        {
            stopwatch = new System.Diagnostics.Stopwatch();
            laps = new ObservableCollection<Lap>();
            startCommand = new DelegateCommand(Start);
            stopCommand = new DelegateCommand(Stop);
            resetCommand = new DelegateCommand(Reset);
            // Lap is enabled only while running; the IsRunning setter re-raises its
            // CanExecuteChanged on each change.
            lapCommand = new DelegateCommand(AddLap, () => IsRunning);
            view.DataContext = this;
        }


        /// <summary>
        /// Read from the running stopwatch on every get; the view re-reads it while running.
        /// </summary>
        public TimeSpan Time
        {
            get { return stopwatch.Elapsed; }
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
                    lapCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Handed out read-only; only AddLap and Reset change the list.
        /// </summary>
        public IReadOnlyList<Lap> Laps
        {
            get { return laps; }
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

        public ICommand LapCommand
        {
            get { return lapCommand; }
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
            stopwatch.Reset();
            laps.Clear();
            // While stopped, nothing else tells the view that the time changed, so the notice is
            // raised here.
            RaisePropertyChanged("Time");
        }

        private void AddLap()
        {
            TimeSpan time = stopwatch.Elapsed;
            // Each lap's relative time is measured from the previous lap, the first one from zero.
            // Example: laps taken at 30 ms and 75 ms get relative times of 30 ms and 45 ms and are
            // numbered 1 and 2.
            TimeSpan previousTime = laps.Count > 0 ? laps[laps.Count - 1].AbsoluteTime : TimeSpan.Zero;
            laps.Add(new Lap(laps.Count + 1, time, time - previousTime));
        }
    }
}
