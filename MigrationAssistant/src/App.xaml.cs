/*
 * Sets up configuration and logging through a generic host when the application object is built,
 * then at startup looks for the newest earlier version's data folder and opens the main window
 * bound to a migration view model for it. The host is stopped and disposed when the application
 * exits.
 */
using System.Configuration;
using System.Windows;
using Tormera.Core;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using System.Reflection;
using Tormera.Core.IO;

namespace MigrationAssistant
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private readonly IHost _host;
        private readonly ILogger _logger;
        public App()
        {
            // Both callbacks run inside Build in the order they are registered, so the
            // configuration below exists before the logging callback reads its Logging section.
            _host = new HostBuilder()
                .ConfigureServices((hostContext, services) =>
                {
                    Tormera.Core.Configuration.BuildConfigurationForApplicationNamed("MigrationAssistant", o =>
                    {
                        o.AddJsonFile("appsettings.json", optional:true);
                    });
                })
                .ConfigureLogging(configuration =>
                {
                    Tormera.Core.Logging.UseDefaultLoggingForApplicationNamed(configuration, "MigrationAssistant", Tormera.Core.Configuration.Current.GetSection("Logging"));
                })
                .Build();
            var executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            // Taken after Build, so the logging setup above is already in place.
            _logger = Tormera.Core.Logging.GetLogger(typeof(App));
            executingAssembly.DumpInformationToLogger(_logger);
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            try
            {
                Tormera.Common.Registration.WpfHelper.CommonStartup(AppDomain.CurrentDomain, string.Empty, string.Empty, out _, out _, null);
                // Two roots are searched: a folder under ProgramData and a folder named by an
                // environment variable.
                var programDataFolder = new DirectoryPath(System.Environment.GetEnvironmentVariable("ProgramData")).Combine(new DirectoryPath("Tormera Traffic"));
                var alternateProgramDataFolder = new DirectoryPath(System.Environment.GetEnvironmentVariable("GaltetiaDataFolder") ?? string.Empty);
                var applicationAssembly = System.Reflection.Assembly.GetExecutingAssembly();

                var assemblyName = applicationAssembly.GetName();
                // The running assembly's version is the ceiling; only folders of lower versions
                // qualify.
                var version = assemblyName.Version;

                var path = PreviousVersionScanner.GetPathForMostRecentVersion(version, programDataFolder, alternateProgramDataFolder);

                var mainWindow = new MainWindow()
                {
                    DataContext = new ViewModel.MainMigrationViewModel(path),
                };
                mainWindow.Show();
            }
            catch (Exception ex)
            {
                // Logged, then rethrown so a startup failure still propagates.
                _logger.LogCritical(ex, "Unexpected exception attempting to show main form.");
                throw;
            }
        }

        protected override void OnExit(ExitEventArgs e)
        {
            using (_host)
            {
                System.Threading.Tasks.Task.Run(() => _host.StopAsync()).GetAwaiter().GetResult();
            }

            base.OnExit(e);
        }
    }
}
