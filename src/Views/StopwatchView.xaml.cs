/*
 * WPF control exported as the IStopwatchView; StopwatchViewModel sets its DataContext, so its
 * bindings reach that view model.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Waf.Stopwatch.Applications.Views;

namespace Waf.Stopwatch.Presentation.Views
{
    [Export(typeof(IStopwatchView))]
    public partial class StopwatchView : UserControl, IStopwatchView
    {
        public StopwatchView()
        {
            InitializeComponent();
        }
    }
}
