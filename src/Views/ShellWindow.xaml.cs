/*
 * Window exported through MEF as the IShellView, passing that interface's Show, Close, Left, Top,
 * Closed and DataContext straight to the window's own members. The content view state lives in a
 * field and is mirrored onto rootContainer through VisualStateManager, with the enum value's name
 * used as the visual state name. The constructor applies the starting state without transitions,
 * and later changes animate. Two popup handlers move keyboard focus into the view popup when it
 * opens and close it on Escape.
 */
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using System.Waf.Applications;
using System.Windows;
using System.Windows.Input;
using Waf.Stopwatch.Applications.Views;

namespace Waf.Stopwatch.Presentation.Views
{
    [Export(typeof(IShellView))]
    public partial class ShellWindow : IShellView
    {
        /// <summary>
        /// Starts at the enum's default value, which the constructor shows as the first visual
        /// state.
        /// </summary>
        private ContentViewState contentViewState;


        public ShellWindow()
        {
            InitializeComponent();
            // Runs after InitializeComponent so rootContainer exists; false means no transition
            // animation on first display.
            VisualStateManager.GoToElementState(rootContainer, ContentViewState.ToString(), false);
        }


        public double VirtualScreenWidth 
        { 
            get { return SystemParameters.VirtualScreenWidth; } 
        }

        public double VirtualScreenHeight 
        { 
            get { return SystemParameters.VirtualScreenHeight; } 
        }

        public ContentViewState ContentViewState
        {
            get { return contentViewState; }
            set 
            {
                // Skips repeat assignments so the same visual transition is not replayed.
                if (contentViewState != value)
                {
                    contentViewState = value;
                    VisualStateManager.GoToElementState(rootContainer, value.ToString(), true);
                }
            }
        }

        public bool IsMaximized
        {
            get { return WindowState == WindowState.Maximized; }
            set
            {
                // Setting false only restores a maximized window; a minimized window stays
                // minimized.
                if (value)
                {
                    WindowState = WindowState.Maximized;
                }
                else if (WindowState == WindowState.Maximized)
                {
                    WindowState = WindowState.Normal;
                }
            }
        }


        void IShellView.Show()
        {
            Show();
        }

        void IShellView.Close()
        {
            Close();
        }

        double IShellView.Left
        {
            get { return Left; }
            set { Left = value; }
        }

        double IShellView.Top
        {
            get { return Top; }
            set { Top = value; }
        }

        event System.EventHandler IShellView.Closed
        {
            add { Closed += value; }
            remove { Closed -= value; }
        }
        

        object IView.DataContext
        {
            get { return DataContext; }
            set { DataContext = value; }
        }


        private void ViewPopupOpened(object sender, System.EventArgs e)
        {
            // Puts keyboard focus inside the popup so the Escape handler below receives key
            // presses.
            alwaysOnTopBox.Focus();
        }

        private void ViewPopupKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape) viewPopup.IsOpen = false;
        }
    }
}
