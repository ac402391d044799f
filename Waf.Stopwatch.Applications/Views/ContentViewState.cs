namespace Waf.Stopwatch.Applications.Views
{
    /// <summary>
    /// Which content view the shell shows; each name is a VisualState of the shell window.
    /// </summary>
    public enum ContentViewState
    {
        StopwatchVisible,
        CountdownVisible
    }
}
