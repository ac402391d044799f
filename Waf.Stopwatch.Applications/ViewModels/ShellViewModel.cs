/*
 * Composes the shell window from the stopwatch and countdown views, switches between them by
 * setting the view's ContentViewState, and keeps the window's placement across runs in the user
 * settings. Show applies the placement that ViewClosed saved when the window last raised Closed,
 * then shows the window. The handler is hooked before the DataContext is set.
 */
using System;
using System.ComponentModel.Composition;
using System.Waf.Applications;
using System.Windows.Input;
using Waf.Stopwatch.Applications.Properties;
using Waf.Stopwatch.Applications.Views;

namespace Waf.Stopwatch.Applications.ViewModels
{
    [Export]
    public class ShellViewModel : ViewModel<IShellView>
    {
        private readonly StopwatchViewModel stopwatchViewModel;
        private readonly CountdownViewModel countdownViewModel;
        private readonly DelegateCommand showStopwatchCommand;
        private readonly DelegateCommand showCountdownCommand;


        [ImportingConstructor]
        public ShellViewModel(IShellView view, StopwatchViewModel stopwatchViewModel, CountdownViewModel countdownViewModel)
            : base(view)
        {
            this.stopwatchViewModel = stopwatchViewModel;
            this.countdownViewModel = countdownViewModel;
            // Switching only changes the visual state; both child view models keep their timers
            // and their state.
            showStopwatchCommand = new DelegateCommand(() => view.ContentViewState = ContentViewState.StopwatchVisible);
            showCountdownCommand = new DelegateCommand(() => view.ContentViewState = ContentViewState.CountdownVisible);
            view.Closed += ViewClosed;
            view.DataContext = this;
        }


        /// <summary>
        /// The shell hosts these views as content; each already has its own view model as
        /// DataContext, set in that view model's constructor.
        /// </summary>
        public object StopwatchView
        {
            get { return stopwatchViewModel.View; }
        }

        public object CountdownView
        {
            get { return countdownViewModel.View; }
        }

        public ICommand ShowStopwatchCommand
        {
            get { return showStopwatchCommand; }
        }

        public ICommand ShowCountdownCommand
        {
            get { return showCountdownCommand; }
        }


        /// <summary>
        /// Puts the window back where it was closed, when that place is on the virtual screen,
        /// and shows it.
        /// </summary>
        public void Show()
        {
            Settings settings = Settings.Default;
            // The saved values are NaN on the first run, which fails every comparison, so the
            // system placement stays. Example: Left 100 and Top 50 on a 1920 by 1080 screen are
            // restored; Left 1920 fails the check and neither coordinate is applied.
            if (settings.Left >= 0 && settings.Left < ViewCore.VirtualScreenWidth
                && settings.Top >= 0 && settings.Top < ViewCore.VirtualScreenHeight)
            {
                ViewCore.Left = settings.Left;
                ViewCore.Top = settings.Top;
            }
            ViewCore.IsMaximized = settings.IsMaximized;
            ViewCore.Show();
        }

        private void ViewClosed(object sender, EventArgs e)
        {
            Settings settings = Settings.Default;
            settings.Left = ViewCore.Left;
            settings.Top = ViewCore.Top;
            settings.IsMaximized = ViewCore.IsMaximized;
            settings.Save();
        }
    }
}
