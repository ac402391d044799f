/*
 * Marker view type that MEF resolves to inject the countdown view into CountdownViewModel.
 */
using System.Waf.Applications;

namespace Waf.Stopwatch.Applications.Views
{
    public interface ICountdownView : IView
    {
    }
}
