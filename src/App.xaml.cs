using System.ComponentModel.Composition.Hosting;
using System.Windows;
using Waf.Stopwatch.Applications.ViewModels;

namespace Waf.Stopwatch.Presentation
{
    public partial class App : Application
    {
        private CompositionContainer container;


        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            // The views are exported here, the view models in the application assembly.
            AggregateCatalog catalog = new AggregateCatalog();
            catalog.Catalogs.Add(new AssemblyCatalog(typeof(App).Assembly));
            catalog.Catalogs.Add(new AssemblyCatalog(typeof(ShellViewModel).Assembly));
            container = new CompositionContainer(catalog);

            // Closing the shell window, the only one, ends the program.
            container.GetExportedValue<ShellViewModel>().Show();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            container.Dispose();
            base.OnExit(e);
        }
    }
}
