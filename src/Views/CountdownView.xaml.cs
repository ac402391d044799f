using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using Waf.Stopwatch.Applications.ViewModels;
using Waf.Stopwatch.Applications.Views;

namespace Waf.Stopwatch.Presentation.Views
{
    [Export(typeof(ICountdownView))]
    public partial class CountdownView : UserControl, ICountdownView
    {
        public CountdownView()
        {
            InitializeComponent();
        }


        private void TimeControlTimeChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Each time the control shows is handed on, so the countdown stops at zero without a click.
            ((CountdownViewModel)DataContext).StopAtZero();
        }
    }
}
