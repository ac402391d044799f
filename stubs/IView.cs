// Stand-in for the framework's IView: no registry serves System.Waf.Applications here.
namespace System.Waf.Applications
{
    /// <summary>
    /// A view that a view model binds to through its DataContext.
    /// </summary>
    public interface IView
    {
        object DataContext { get; set; }
    }
}
