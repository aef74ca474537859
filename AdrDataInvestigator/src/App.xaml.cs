/*
 * Starts the ADR data investigator: it builds a host that sets up configuration and logging, logs
 * details of the running assembly, hooks up exception handling and maps view models to their
 * windows. It then parses the command line into AdrInspectorArguments. When both an input and an
 * output file are given, the input is opened and exported as text with no window, and the
 * application shuts down. Any other parse result opens the file in a viewer window. A parse
 * failure shows the generated usage text in a message box.
 */
#nullable disable
using System;
using System.Linq;
using System.Reflection;
using System.Windows;

using CommandLine;
using CommandLine.Text;

using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

using Tormera.Core;
using Tormera.Core.ExceptionHandling;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.AdrDataInvestigator.Commands;
using Tormera.Devices.DataCollection.AdrDataInvestigator.View;
using Tormera.Devices.DataCollection.AdrDataInvestigator.ViewModel;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private readonly ILogger _logger;

        /// <summary>
        /// Provides access to the dialogs
        /// </summary>
        internal static Common.DialogService DialogService { get; } = new();

        /// <summary>
        /// Initializes a new instance of the <see cref="App"/> class.
        /// </summary>
        public App()
        {
            var customServices = new HostBuilder()
                           .ConfigureServices(
                                           (hostContext, services) =>
                                           {
                                               // Both callbacks run during Build, in the order they
                                               // are registered. The logging callback reads its
                                               // Logging section from Configuration.Current, so
                                               // this one is registered first.
                                               _ = Configuration.BuildConfigurationForApplicationNamed(
                                                   applicationIdentifier: "AdrDataInvestigator",
                                                   configurationConfigurator: o => o.AddJsonFile(
                                                                                         "appsettings.json",
                                                                                         optional: true));
                                           })
                           .ConfigureLogging(
                                           configuration =>
                                           {
                                               _ = Logging.UseDefaultLoggingForApplicationNamed(
                                                   loggerConfiguration: configuration,
                                                   applicationName: "AdrDataInvestigator",
                                                   configSection: Configuration.Current.GetSection("Logging"));
                                           })
                           .Build();

            var assembly = Assembly.GetExecutingAssembly();
            // The logger is taken only after logging is configured above. The assembly details are
            // written to it once per start.
            _logger = Logging.GetLogger(typeof(App));
            assembly.DumpInformationToLogger(_logger);

            _ = AppDomain.CurrentDomain.BindToAppDomain().SubmitToFogbugz().ShowFriendlyMessage();

            InitializeComponent();

            // These view-model-to-window mappings are registered before the command line is
            // handled, because that handling may open data files.
            DialogService.ForViewModel<FolderAnalysisViewModel>().Use<FolderAnalysisResultView>();
            DialogService.ForViewModel<DataInvestigatorFileViewModel>().Use<DataInvestigatorFileWindow>();
            
           // GetCommandLineArgs puts the executable path first, so it is skipped before parsing.
           var args = Environment.GetCommandLineArgs().Skip(1);
           ParserResult<AdrInspectorArguments> parserResult = Parser.Default.ParseArguments<AdrInspectorArguments>(args);

           parserResult
              .WithParsed(
               o =>
               {
                   // Conversion mode needs both names. Any other combination, including no input
                   // file, goes to the viewer branch.
                   if (o.InputFilename != null && o.OutputFilename != null)
                   {
                       var dataFile = new DataInvestigatorFileViewModel(o.InputFilename, o.ReadOnly);
                       DataInvestigatorCommands.OpenDataFile.Execute(dataFile);
                       // CurrentFile is read only after the open command has run against this view
                       // model. A .bin file gives a BinnedDataViewModel and a .pvr file gives a
                       // PvrDataViewModel.
                       switch (dataFile.CurrentFile)
                       {
                           case BinnedDataViewModel model:
                               model.RawFile.SaveToText(o.OutputFilename);
                               break;

                           case PvrDataViewModel pvrFile:
                               pvrFile.RawFile.SaveToText(o.OutputFilename);
                               break;

                           default:
                               // The throw leaves the constructor before Shutdown is reached.
                               throw new NotSupportedException("Only .bin and .pvr files can be automatically converted to text");
                       }

                       // No window has been shown in this branch, so the application is shut down
                       // explicitly once the export is done.
                       Current.Shutdown();
                   }
                   else
                   {
                       var dataFile = new DataInvestigatorFileViewModel(o.InputFilename, o.ReadOnly);
                       // The window is bound to the view model and shown first. The open command
                       // then runs against that same instance.
                       var view = new DataInvestigatorFileWindow { DataContext = dataFile };
                       view.Show();
                       DataInvestigatorCommands.OpenDataFile.Execute(dataFile);
                   }
               })
              .WithNotParsed(
               o =>
               {
                   // AutoBuild takes the parse errors and the [Usage] examples from
                   // AdrInspectorArguments.
                   var helpText = HelpText.AutoBuild(parserResult);
                   _ = MessageBox.Show(helpText, @"Usage");
               });
        }
    }
}
