/*
 * Runs the shell view model with the test views: composition of views and view models, switching
 * content, and placement saved at close and restored on the next show.
 */
using System.ComponentModel.Composition.Hosting;
using Waf.Stopwatch.Applications.Properties;
using Waf.Stopwatch.Applications.ViewModels;
using Waf.Stopwatch.Applications.Views;
using Xunit;

namespace Waf.Stopwatch.Applications.Test
{
    public class ShellViewModelTest
    {
        [Fact]
        public void ContainerComposesShellAndShowsStopwatch()
        {
            using (CompositionContainer container = TestContainer.Create())
            {
                ShellViewModel shellViewModel = container.GetExportedValue<ShellViewModel>();
                TestShellView shellView = (TestShellView)container.GetExportedValue<IShellView>();
                shellViewModel.Show();

                Assert.True(shellView.IsVisible);
                // MEF shares one instance of each export in a container by default, so the views
                // and view models compared here are the same objects the shell received.
                Assert.Same(shellViewModel, shellView.DataContext);
                // ContentViewState was never set, so this is the enum's default first member.
                Assert.Equal(ContentViewState.StopwatchVisible, shellView.ContentViewState);
                TestStopwatchView stopwatchView = Assert.IsType<TestStopwatchView>(shellViewModel.StopwatchView);
                Assert.Same(container.GetExportedValue<StopwatchViewModel>(), stopwatchView.DataContext);
                TestCountdownView countdownView = Assert.IsType<TestCountdownView>(shellViewModel.CountdownView);
                Assert.Same(container.GetExportedValue<CountdownViewModel>(), countdownView.DataContext);
            }
        }

        [Fact]
        public void SwitchViewKeepsTimerRunning()
        {
            using (CompositionContainer container = TestContainer.Create())
            {
                ShellViewModel shellViewModel = container.GetExportedValue<ShellViewModel>();
                IShellView shellView = container.GetExportedValue<IShellView>();
                StopwatchViewModel stopwatchViewModel = container.GetExportedValue<StopwatchViewModel>();
                stopwatchViewModel.StartCommand.Execute(null);

                // Executing the show commands only moves the visual state; the stopwatch started
                // before keeps running throughout.
                shellViewModel.ShowCountdownCommand.Execute(null);
                Assert.Equal(ContentViewState.CountdownVisible, shellView.ContentViewState);

                shellViewModel.ShowStopwatchCommand.Execute(null);
                Assert.Equal(ContentViewState.StopwatchVisible, shellView.ContentViewState);
                Assert.True(stopwatchViewModel.IsRunning);
            }
        }

        [Fact]
        public void PlacementAtCloseIsRestoredOnlyOnVirtualScreen()
        {
            TestShellView firstView = ShowShell();
            firstView.Left = 100;
            firstView.Top = 50;
            firstView.IsMaximized = true;
            // Close raises Closed, and ViewClosed writes Left 100, Top 50 and maximized to the
            // settings and saves them.
            firstView.Close();
            // Reading the saved file back shows that the placement outlives the program.
            Settings.Default.Reload();

            TestShellView secondView = ShowShell();
            Assert.Equal(100, secondView.Left);
            Assert.Equal(50, secondView.Top);
            Assert.True(secondView.IsMaximized);

            // Left equal to the screen width fails the strict less-than check, so the next Show
            // restores neither Left nor the saved Top of 50.
            secondView.Left = secondView.VirtualScreenWidth;
            secondView.IsMaximized = false;
            secondView.Close();

            TestShellView thirdView = ShowShell();
            // The new TestShellView keeps its default coordinates of zero; IsMaximized is applied
            // regardless and is false.
            Assert.Equal(0, thirdView.Left);
            Assert.Equal(0, thirdView.Top);
            Assert.False(thirdView.IsMaximized);
        }


        private static TestShellView ShowShell()
        {
            // A new container per call gives a new TestShellView each time, so only Settings
            // carries values from one window to the next.
            CompositionContainer container = TestContainer.Create();
            container.GetExportedValue<ShellViewModel>().Show();
            return (TestShellView)container.GetExportedValue<IShellView>();
        }
    }
}
