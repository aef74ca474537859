/*
 * Configures the StructureMap registrations for the data explorer. It adds the add-in observer,
 * template, property default, dialog, help and site deletion contributors. It also registers three
 * named IContext instances backed by the property service. Two of those named contexts are
 * injected into the FiltersChangeManager and StudyListViewModel singletons, so each persists its
 * settings under its own context name.
 */
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Help;
using Tormera.Common.Services;
using Tormera.Communications;
using Tormera.Viper.DataExplorer.Commands;
using Tormera.Viper.DataExplorer.Common;
using Tormera.Viper.DataExplorer.Models;
using Tormera.Viper.DataExplorer.ViewModel;
using StructureMap;
using IContext = Tormera.Common.IContext;

namespace Tormera.Viper.DataExplorer.Registration
{
    public class DataExplorerRegistry : Registry
    {
        public DataExplorerRegistry()
        {
            For<IGuiAddInObserver>()
                .ContainerScoped()
                .Add<DataExplorerAddin>()
                .Named(typeof(DataExplorerAddin).FullName);
            For<IWpfTemplateRegistration>().Add<RegisterDataExplorerWpfTemplates>();
            For<IPropertyInitializer>().Add<PropertyDefaults>();
            For<IWpfDialogRegistration>().Add<RegisterDataExplorerDialogs>();
            For<IContextHelpRegistration>().Add<DataExplorerContextHelp>();
            // The foreach variable is a fresh variable on each pass, so each lambda captures its
            // own name rather than the last one.
            foreach (string contextName in new[] { "Filters", "Preferences", "Columns" })
            {
                // Each context is built on request from the container's IPropertyService and
                // registered under the same name it wraps, so IsNamedInstance below can select it
                // by that string.
                For<IContext>().Add(c => new PropertyServiceContext(c.GetInstance<IPropertyService>(), contextName)).Named(contextName);
            }
            For<FiltersChangeManager>().Singleton().Use<FiltersChangeManager>().Ctor<IContext>().IsNamedInstance("Filters");
            For<ISiteDeletionSequenceOperation>().Add<DeleteOperationDetected>();
            // The "Preferences" context is where StudyListViewModel stores its GroupBy value.
            For<StudyListViewModel>().Singleton().Use<StudyListViewModel>().Ctor<IContext>().IsNamedInstance("Preferences");
            For<SiteListViewModel>().Singleton().Use<SiteListViewModel>();
            For<IWpfCommand<SiteListViewModel>>().Use<ShowStudyListCommand>();
        }
    }
}
