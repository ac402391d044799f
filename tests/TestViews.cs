/*
 * Provides a container builder and plain in-memory views so the view models can be tested without
 * WPF; the views mostly just store what is set on them.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using Waf.Stopwatch.Applications.ViewModels;
using Waf.Stopwatch.Applications.Views;

namespace Waf.Stopwatch.Applications.Test
{
    /// <summary>
    /// Composes the application assembly with the test views, as App does with the WPF views.
    /// </summary>
    internal static class TestContainer
    {
        public static CompositionContainer Create()
        {
            AggregateCatalog catalog = new AggregateCatalog();
            catalog.Catalogs.Add(new AssemblyCatalog(typeof(ShellViewModel).Assembly));
            // The test views take the place of the WPF views from the presentation assembly; each
            // is exported under the same view interface.
            catalog.Catalogs.Add(new TypeCatalog(typeof(TestShellView), typeof(TestStopwatchView), typeof(TestCountdownView)));
            return new CompositionContainer(catalog);
        }
    }


    [Export(typeof(IShellView))]
    public class TestShellView : IShellView
    {
        public TestShellView()
        {
            // A 1920 by 1080 virtual screen gives ShellViewModel.Show a fixed range to check the
            // saved placement against.
            VirtualScreenWidth = 1920;
            VirtualScreenHeight = 1080;
        }


        public object DataContext { get; set; }

        public double Left { get; set; }

        public double Top { get; set; }

        public double VirtualScreenWidth { get; set; }

        public double VirtualScreenHeight { get; set; }

        public bool IsMaximized { get; set; }

        public ContentViewState ContentViewState { get; set; }

        /// <summary>
        /// Set by Show and cleared by Close, so tests can check that the window was shown.
        /// </summary>
        public bool IsVisible { get; private set; }


        public event EventHandler Closed;


        public void Show()
        {
            IsVisible = true;
        }

        public void Close()
        {
            IsVisible = false;
            // Raising Closed the way a window does lets ShellViewModel save the placement.
            if (Closed != null) Closed(this, EventArgs.Empty);
        }
    }


    [Export(typeof(IStopwatchView))]
    public class TestStopwatchView : IStopwatchView
    {
        public object DataContext { get; set; }
    }


    [Export(typeof(ICountdownView))]
    public class TestCountdownView : ICountdownView
    {
        public object DataContext { get; set; }
    }
}
