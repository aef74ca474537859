/*
 * The data explorer's registry in the container the start-up builds: what it registers and what of
 * that resolves here. What cannot be resolved here: the add-in (its DeviceCommands and
 * DataExplorerCommands resolve the GUI's commands), the site and study lists and the study-list
 * command (their collections are synchronised through WPF's BindingOperations).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Common.Help;
using Tormera.Common.Services;
using Tormera.Communications;
using Tormera.Tests.Core;
using Tormera.Viper.DataExplorer.Common;
using Tormera.Viper.DataExplorer.Models;
using Tormera.Viper.DataExplorer.Models.Filters;
using Tormera.Viper.DataExplorer.Properties;
using Xunit;

namespace Tormera.Tests.SiteExplorer
{
    [Collection(CommonStartupCollection.Name)]
    public class DataExplorerRegistryTests
    {
        private const string Explorer = "Tormera.Viper.DataExplorer.";

        public DataExplorerRegistryTests(CommonStartupFixture fixture)
        {
            Assert.NotNull(fixture);
        }

        [Fact]
        public void TheRegistryRegistersTheAddInContextsAndCommandsItsCodeResolves()
        {
            var container = ObjectFactory.Container;
            var registered = container.Model.AllInstances.Select(i => (Plugin: i.PluginType.FullName, Returned: i.ReturnedType?.FullName, i.Name)).ToList();
            Assert.Contains(("Tormera.Common.Gui.IGuiAddInObserver", Explorer + "DataExplorerAddin", Explorer + "DataExplorerAddin"), registered);
            // The command the site list's "select and show" asks for as IWpfCommand<SiteListViewModel>.
            Assert.Contains(registered, r => r.Plugin.StartsWith("Tormera.Common.Commands.IWpfCommand`1", StringComparison.Ordinal) && r.Returned == Explorer + "Commands.ShowStudyListCommand");
            Assert.Contains(container.GetAllInstances<IWpfTemplateRegistration>(), r => r.GetType().FullName == Explorer + "Registration.RegisterDataExplorerWpfTemplates");
            Assert.Contains(container.GetAllInstances<IWpfDialogRegistration>(), r => r.GetType().FullName == Explorer + "Registration.RegisterDataExplorerDialogs");

            // The named contexts keep their values as settings under their names; the filters'
            // manager is the one instance, over the "Filters" context.
            foreach (var name in new[] { "Filters", "Preferences", "Columns" })
            {
                container.GetInstance<IContext>(name).SetValue("Probe", name);
                Assert.Equal(name, container.GetInstance<IPropertyService>().GetValue<string>(name + ".Probe"));
            }

            var filters = container.GetInstance<FiltersChangeManager>();
            Assert.Same(filters, container.GetInstance<FiltersChangeManager>());
            filters.FiltersPersistAcrossSessions = true;
            filters.FilterClauses = new List<IFilterBase>();
            Assert.Equal("True", container.GetInstance<IContext>("Filters").GetValue<string>("PersistFilters"));
            filters.FiltersPersistAcrossSessions = false;

            // A site's deletion asks for the site list again.
            Session.SiteRequeryNeeded = false;
            container.GetAllInstances<ISiteDeletionSequenceOperation>().OfType<DeleteOperationDetected>().Single().PerformDeletionOperationForSite(null);
            Assert.True(Session.SiteRequeryNeeded);

            var help = new ApplicationHelp("Viper.chm", "1000");
            container.Model.For<IContextHelpRegistration>().Instances.Single(i => i.ReturnedType?.FullName == Explorer + "Registration.DataExplorerContextHelp").Get<IContextHelpRegistration>().RegisterWith(help);
            Assert.Equal("1022", help.GetTopicFor(Resources.DataExplorer));
        }
    }
}
