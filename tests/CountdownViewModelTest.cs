/*
 * Checks the countdown against real elapsed time using Thread.Sleep, so the ranges leave room for
 * the timer running longer than each sleep.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.Threading;
using Waf.Stopwatch.Applications.ViewModels;
using Xunit;

namespace Waf.Stopwatch.Applications.Test
{
    public class CountdownViewModelTest
    {
        [Fact]
        public void CountsDownToZeroAndStops()
        {
            using (CompositionContainer container = TestContainer.Create())
            {
                CountdownViewModel viewModel = container.GetExportedValue<CountdownViewModel>();
                TimeSpan startTime = TimeSpan.FromMilliseconds(300);
                viewModel.StartTime = startTime;
                Assert.Equal(startTime, viewModel.Time);

                viewModel.StartCommand.Execute(null);
                Thread.Sleep(50);
                // The view hands on each time it shows; above zero the countdown goes on.
                viewModel.StopAtZero();
                Assert.True(viewModel.IsRunning);
                // After at least 50 ms of a 300 ms countdown, Time must lie between one tick and
                // 250 ms.
                Assert.InRange(viewModel.Time, TimeSpan.FromTicks(1), startTime - TimeSpan.FromMilliseconds(50));

                Thread.Sleep(300);
                // About 350 ms have passed, more than the 300 ms start time, so Time is clamped to
                // zero while the stopwatch still runs.
                Assert.Equal(TimeSpan.Zero, viewModel.Time);
                // StopAtZero now stops the countdown, and Start stays disabled because Time is
                // zero.
                viewModel.StopAtZero();
                Assert.False(viewModel.IsRunning);
                Assert.False(viewModel.StartCommand.CanExecute(null));

                viewModel.ResetCommand.Execute(null);
                // Resetting a stopped countdown brings back the full start time and enables Start
                // again.
                Assert.Equal(startTime, viewModel.Time);
                Assert.True(viewModel.StartCommand.CanExecute(null));
            }
        }

        [Fact]
        public void StartCannotRunAtZero()
        {
            using (CompositionContainer container = TestContainer.Create())
            {
                CountdownViewModel viewModel = container.GetExportedValue<CountdownViewModel>();
                bool canExecuteChanged = false;
                viewModel.StartCommand.CanExecuteChanged += (sender, e) => canExecuteChanged = true;
                // The start time defaults to zero, so Start begins disabled; setting StartTime
                // raises CanExecuteChanged through RaiseTimeChanged.
                Assert.False(viewModel.StartCommand.CanExecute(null));

                viewModel.StartTime = TimeSpan.FromMinutes(1);
                Assert.True(canExecuteChanged);
                Assert.True(viewModel.StartCommand.CanExecute(null));
            }
        }

        [Fact]
        public void ResetWhileRunningGoesOnFromStartTime()
        {
            using (CompositionContainer container = TestContainer.Create())
            {
                CountdownViewModel viewModel = container.GetExportedValue<CountdownViewModel>();
                viewModel.StartTime = TimeSpan.FromMinutes(1);
                viewModel.StartCommand.Execute(null);
                Thread.Sleep(50);

                viewModel.ResetCommand.Execute(null);
                Thread.Sleep(20);
                Assert.True(viewModel.IsRunning);
                // Reset restarted the running stopwatch, so only the last 20 ms or so count; 55
                // seconds is a loose lower bound.
                Assert.InRange(viewModel.Time, TimeSpan.FromSeconds(55), TimeSpan.FromMinutes(1) - TimeSpan.FromMilliseconds(20));
            }
        }
    }
}
