/*
 * Starts the WPF front end. The constructor builds configuration and logging. Application_Startup
 * then sets up the splash screen, runs the common startup and licence check, and loads add-ins and
 * menus on a worker task. The continuation of that task runs on the UI thread and hides the splash
 * screen. If loading succeeded and the settings database schema matches, it shows the main view at
 * the starting page; otherwise it shuts down with exit code 2 (1 when unlicensed). The static
 * _container and _about are assigned in Application_Startup before the worker starts, and the
 * static helpers read them from there.
 */
namespace Tormera.Viper
{
    using DevExpress.Xpf.Core;
    using log4net;
    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.Logging;
    using Tormera.Common;
    using Tormera.Common.Commands;
    using Tormera.Common.Conditions;
    using Tormera.Common.Gui;
    using Tormera.Common.Gui.View;
    using Tormera.Common.Gui.ViewModel;
    using Tormera.Common.Help;
    using Tormera.Common.Licensing;
    using Tormera.Common.Registration;
    using Tormera.Common.Services;
    using Tormera.Core;
    using Tormera.Core.ExceptionHandling;
    using Tormera.Devices.DataCollection.Common;
    using StructureMap;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using CommonResources = Tormera.Common.CommonResources;

    public partial class App
    {
        /// <summary>
        /// Null until Application_Startup takes ObjectFactory.Container; ValidateDatabaseVersion,
        /// RegisterKnownAddins, RegisterThirdPartyLibraries and RegisterContextHelp all resolve
        /// from it.
        /// </summary>
        private static IContainer _container;

        private readonly Microsoft.Extensions.Logging.ILogger logger;
        /// <summary>
        /// The one About panel: it goes to the add-in loader as the about control, gets the
        /// third-party list, and is wrapped by the About add-in.
        /// </summary>
        private static AboutPanelViewModel _about;

        public App()
        {
            // AddJsonFile with optional true and reloadOnChange true, so a missing
            // ViperFrontEnd.json is not an error; logging is set up next because it reads the
            // Logging section of this configuration.
            Configuration.BuildConfigurationForApplicationNamed("ViperFrontEnd", options => options.AddJsonFile("ViperFrontEnd.json", true, true));
            Logging.InitializeLoggingFor("ViperFrontEnd", Configuration.Current.GetSection("Logging"));
            this.logger = Logging.GetLogger(typeof(App));

            if (LogManager.GetRepository().Configured == false)
            {
                foreach (log4net.Util.LogLog warning in LogManager.GetRepository().ConfigurationMessages.Cast<log4net.Util.LogLog>())
                {
                }
            }

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            assembly.DumpInformationToLogger(logger);
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            ApplicationThemeHelper.ApplicationThemeName = "Office2019Colorful";

            SplashScreenFactory splashScreenFactory = new SplashScreenFactory();
            ISplashScreen splashScreen = splashScreenFactory.GetSplashScreen();
            ILicenseManager licenseManager;
            ICondition isLicensed;
            // SplashScreenFactory caches its screen, so any splash screen CommonStartup obtains
            // from the factory is the same object held in splashScreen and hidden later.
            WpfHelper.CommonStartup(AppDomain.CurrentDomain, Viper.Properties.Resources.ApplicationName, Viper.Properties.Resources.ApplicationName, out licenseManager, out isLicensed, splashScreenFactory);

            if (!isLicensed.Value)
            {
                this.logger.LogInformation("This application appears not to be licensed. Shutting down.");
                // Exit code 1 marks a missing licence; returning here skips the container, main
                // view and add-in loading.
                Current.Shutdown(1);
                return;
            }

            // The predicate matches only ObjectDisposedException whose message contains the given
            // text; every other exception is left to the handler as before.
            ExceptionHandler.AddFilterToLastChanceHandlerForDomain(AppDomain.CurrentDomain, ex => (ex is ObjectDisposedException o) && !string.IsNullOrEmpty(o.Message) && o.Message.Contains("Safe handle has been closed"));
            _container = ObjectFactory.Container;
            MainView mainView = new MainView();
            _about = new AboutPanelViewModel(Viper.Properties.Resources.Viper_and_company_logo.ToImageSource());
            GuiAddInSubjectWpfShim guiAddInSubjectWpfShim = _container.GetInstance<GuiAddInSubjectWpfShim>();

            var applicationName = Viper.Properties.Resources.ApplicationName;
            // The alternate name is used only when both the Scheduler and the StateMachine licence
            // conditions are false; either one keeps the standard name.
            if (!licenseManager.GetLicenseCondition("Scheduler").Value && !licenseManager.GetLicenseCondition("StateMachine").Value)
            {
                applicationName = Viper.Properties.Resources.AlternateApplicationName;
            }

            var expiration = isLicensed.GetExpiration();
            // DateTime.MaxValue means no expiry; any other value puts the remaining time, expiry
            // minus the current UTC time as ToVerboseString text, into the evaluation title
            // format.
            if (expiration != DateTime.MaxValue)
            {
                // Display an evaluation Message if we're in an evaliuation period.
                applicationName = string.Format(System.Globalization.CultureInfo.CurrentCulture, Viper.Properties.Resources.EvaluationVersionFormat, applicationName, (expiration - DateTime.UtcNow).ToVerboseString());
            }

            guiAddInSubjectWpfShim.FrontEndViewModel.Title = applicationName;

            // The continuation is scheduled on the synchronization context captured here, the UI
            // thread, because it hides the splash screen and creates and shows windows.
            // LoadAddinModules catches its own exceptions and returns false, so previous.Result
            // gives a bool here.
            Task.Run(() => LoadAddinModules(splashScreen, guiAddInSubjectWpfShim, _about))
                .ContinueWith(previous =>
                {
                    splashScreen.Hide();

                    // ValidateDatabaseVersion runs only when loading succeeded, so a failed load
                    // ends with exit code 2 without the schema message box.
                    if (previous.Result && ValidateDatabaseVersion())
                    {
                        mainView.DataContext = guiAddInSubjectWpfShim.FrontEndViewModel;
                        var startingPage = ExperimentalFeatureFlags.Current.StartingPage;
                        // An empty or whitespace StartingPage flag falls back to the Data Explorer
                        // page.
                        if (string.IsNullOrWhiteSpace(startingPage)) startingPage = Viper.Properties.Resources.DataExplorer;
                        guiAddInSubjectWpfShim.FrontEndViewModel.Navigation.PendingLocation = startingPage;
                        MainWindow = mainView;
                        mainView.Show();
                    }
                    else
                    {
                        // Database version mismatch detected, or initialization failure.
                        // Shutdown application with exit code of 2.
                        Current.Shutdown(2);
                    }
                }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private static bool ValidateDatabaseVersion()
        {
            IPropertyService propertyService = _container.GetInstance<IPropertyService>();
            // Both versions must match: Core 1 and then Data 16. Data is read only when Core
            // matches, so Core 1 with Data 15 gives false and the error box is shown.
            bool versionIsCurrent = propertyService.GetValue<int>("SchemaVersion.Core") == 1;
            if (versionIsCurrent)
            {
                versionIsCurrent &= propertyService.GetValue<int>("SchemaVersion.Data") == 16;
            }

            if (!versionIsCurrent)
            {
                CommonCommands.ShowCustomQuery.ShowMessageBox(
                    Viper.Properties.Resources.SchemaMismatchMessage,
                    Viper.Properties.Resources.SchemaMismatchCaption,
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);
            }

            return versionIsCurrent;
        }

        private bool LoadAddinModules(ISplashScreen splashScreen, IGuiAddInSubject guiAddInSubjectWpfShim, IAboutControl aboutControl)
        {
            // Stays false unless every step below completes; any exception is logged as critical
            // and turns into exit code 2 in Application_Startup.
            bool success = false;
            try
            {
                MenuDetails fileMenu = new MenuDetails("file", CommonResources.FileMenuText);
                guiAddInSubjectWpfShim.AddMenu(fileMenu);
                // The file menu is added before the known add-ins register, and its Exit item is
                // attached only after them.
                RegisterKnownAddins(guiAddInSubjectWpfShim, aboutControl, splashScreen, Viper.Properties.Resources.ApplicationName);

                // Register standard
                RegisterAboutAddIn(guiAddInSubjectWpfShim);
                RegisterContextHelp(guiAddInSubjectWpfShim, splashScreen);

                RegisterThirdPartyLibraries();

                // Hookup standard menus
                // File
                MenuDetails submenu = new MenuDetails("file_exit", new WpfUiRelayCommand(CommonResources.ExitMenuText, CommonResources.ExitMenuTooltip, o => MainWindow?.Close()));
                fileMenu.AddChild(submenu);

                // Help
                MenuDetails helpMenu = new MenuDetails("help", CommonResources.HelpMenuText);
                guiAddInSubjectWpfShim.AddMenu(helpMenu);

                submenu = new MenuDetails("help_view", CommonCommands.ShowContextHelp);
                helpMenu.AddChild(submenu);

                submenu = new MenuDetails("help_about", new WpfUiRelayCommand(CommonResources.AboutMenuText, Common.Gui.CommonResources.AboutMenuTooltip, o => guiAddInSubjectWpfShim.NavigateTo(CommonResources.About)));
                helpMenu.AddChild(submenu);

                submenu = new MenuDetails("help_licenseInformation", CommonCommands.ShowLicenseInformation, Viper.Properties.Resources.ApplicationName);
                helpMenu.AddChild(submenu);

                submenu = new MenuDetails("help_createSupportArchive", new WpfUiRelayCommand(Viper.Properties.Resources.CreateSupportArchive, Viper.Properties.Resources.CreateSupportArchiveTooltip, o => CreateSupportArchive()));
                helpMenu.AddChild(submenu);

                success = true;
            }
            catch (Exception exception)
            {
                this.logger.LogCritical(exception, "Unable to start application.");
            }

            return success;
        }

        private static async Task CreateSupportArchive()
        {
            // The tool is started through the shell on a pool thread, so the menu command returns
            // at once and does not wait for the tool to finish.
            await Task.Run(() =>
            {
                Process supportToolProcess = new Process()
                {
                    StartInfo = new ProcessStartInfo("SupportTool.exe")
                    {
                        UseShellExecute = true
                    }
                };

                supportToolProcess.Start();
            });
        }

        private static void RegisterKnownAddins(IGuiAddInSubject addInSubject, IAboutControl aboutControl, ISplashScreen splashScreen, string applicationName)
        {
            // The splash screen is bound to this loader only while RegisterKnownAddIns runs, so it
            // shows progress for that step alone.
            AddInLoader addInLoader = new AddInLoader(addInSubject, aboutControl, App._container, applicationName);

            // Hook the splash screen up to get progress reported from the loader
            splashScreen.BindToProgressProvider<AddInLoader>(addInLoader);
            addInLoader.RegisterKnownAddIns();
            splashScreen.UnbindFromProgressProvider<AddInLoader>(addInLoader);
        }

        private static void RegisterThirdPartyLibraries()
        {
            // An empty reference and then the acknowledgement text are added first, followed by
            // every IThirdPartyReference in the container sorted by Name.
            _about.AddThirdPartyReference(new ThirdPartyReference(string.Empty));
            _about.AddThirdPartyReference(new ThirdPartyReference(Viper.Properties.Resources.acknowledges));
            IEnumerable<IThirdPartyReference> thirdPartyLibraries = _container.GetAllInstances<IThirdPartyReference>();
            IOrderedEnumerable<IThirdPartyReference> orderedLibraries = thirdPartyLibraries.OrderBy(library => library.Name);
            foreach (IThirdPartyReference library in orderedLibraries)
            {
                _about.AddThirdPartyReference(library);
            }
        }

        private static void RegisterAboutAddIn(IGuiAddInSubject addInSubject)
        {
            // Wraps the shared _about, the same panel the add-in loader was given as its about
            // control.
            AboutAddIn about = new AboutAddIn(_about);
            addInSubject.RegisterAddIn(about);
        }

        private static void RegisterContextHelp(IGuiAddInSubject addInSubject, ISplashScreen splashScreen)
        {
            // Like RegisterKnownAddins, the splash screen reports this loader's progress only for
            // the duration of RegisterContextHelp.
            ContextHelpLoader helpLoader = new ContextHelpLoader(_container);

            // Hookup the splash screen to get progress reported from the loader
            splashScreen.BindToProgressProvider<ContextHelpLoader>(helpLoader);
            helpLoader.RegisterContextHelp(addInSubject);
            splashScreen.UnbindFromProgressProvider<ContextHelpLoader>(helpLoader);
        }
    }

    /// <summary>
    /// Hands out one splash screen per factory instance, built on the first request.
    /// </summary>
    internal class SplashScreenFactory : ISplashScreenFactory
    {
        private WpfSplashScreen _splashScreen;

        public ISplashScreen GetSplashScreen()
        {
            // The first call builds the screen with a view model carrying the logo; every later
            // call returns that same screen.
            return _splashScreen ?? (_splashScreen = new WpfSplashScreen
            {

                // Setting DataContext="{Binding Source={x:Static viewModel:WpfSplashScreenViewModel.DesignTimeInstance}}" in the xaml doesn't work at design time
                DataContext = new WpfSplashScreenViewModel(Viper.Properties.Resources.Viper_and_company_logo.ToImageSource())
                {
                    CopyrightTop = 170,
                    ProgressTop = 240
                }
            });
        }
    }
}
