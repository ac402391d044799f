/*
 * Window operations the shell view model needs: placement, screen bounds, visible content,
 * showing, closing, and Closed for saving the placement.
 */
using System;
using System.Waf.Applications;

namespace Waf.Stopwatch.Applications.Views
{
    public interface IShellView : IView
    {
        double Left { get; set; }

        double Top { get; set; }

        double VirtualScreenWidth { get; }

        double VirtualScreenHeight { get; }

        bool IsMaximized { get; set; }

        ContentViewState ContentViewState { get; set; }


        event EventHandler Closed;


        void Show();

        void Close();
    }
}
