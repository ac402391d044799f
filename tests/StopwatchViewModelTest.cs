/*
 * Walks the stopwatch view model through start, two laps, stop and reset, checking the commands,
 * lap times and property change notices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Threading;
using Waf.Stopwatch.Applications.ViewModels;
using Xunit;

namespace Waf.Stopwatch.Applications.Test
{
    public class StopwatchViewModelTest
    {
        [Fact]
        public void StartLapsStopAndReset()
        {
            using (CompositionContainer container = TestContainer.Create())
            {
                StopwatchViewModel viewModel = container.GetExportedValue<StopwatchViewModel>();
                List<string> changes = new List<string>();
                viewModel.PropertyChanged += (sender, e) => changes.Add(e.PropertyName);
                Assert.False(viewModel.LapCommand.CanExecute(null));

                viewModel.StartCommand.Execute(null);
                Assert.True(viewModel.IsRunning);
                Assert.Contains("IsRunning", changes);
                Thread.Sleep(30);
                viewModel.LapCommand.Execute(null);
                Thread.Sleep(30);
                viewModel.LapCommand.Execute(null);

                Assert.Equal(new[] { 1, 2 }, new[] { viewModel.Laps[0].Number, viewModel.Laps[1].Number });
                // The first lap's relative time equals its absolute time because it counts from
                // zero; the second is the gap to the first.
                Assert.Equal(viewModel.Laps[0].AbsoluteTime, viewModel.Laps[0].RelativeTime);
                Assert.Equal(viewModel.Laps[1].AbsoluteTime - viewModel.Laps[0].AbsoluteTime, viewModel.Laps[1].RelativeTime);

                viewModel.StopCommand.Execute(null);
                Assert.False(viewModel.IsRunning);
                Assert.False(viewModel.LapCommand.CanExecute(null));
                // A stopped stopwatch's Time must stay the same over a 20 ms wait.
                TimeSpan stoppedTime = viewModel.Time;
                Thread.Sleep(20);
                Assert.Equal(stoppedTime, viewModel.Time);

                viewModel.ResetCommand.Execute(null);
                // Reset zeroes the elapsed time and clears the laps, so new laps would be numbered
                // from 1 again.
                Assert.Equal(TimeSpan.Zero, viewModel.Time);
                Assert.Empty(viewModel.Laps);
            }
        }
    }
}
