/*
 * The communications GUI's registry in the container the start-up builds: what it registers and
 * resolves here; its types are named by string.
 * What cannot be resolved here: the Site add-in, the interactive site deletions, persisting a
 * site's changes and adding a site by hand need the WPF front end's registrations (the custom
 * query, the dialog service); opening a connection and reading or sending a configuration need
 * the exclusive communication runner, which the data collection GUI registers; the device view
 * model is made of WPF types (WindowsBase).
 */
using System;
using System.Linq;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Common.Help;
using Tormera.Common.Services;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.CommunicationsGui
{
    [Collection(CommonStartupCollection.Name)]
    public class CommunicationGuiRegistryTests
    {
        private const string Gui = "Tormera.Communications.Gui.";

        public CommunicationGuiRegistryTests(CommonStartupFixture fixture)
        {
            Assert.NotNull(fixture);
        }

        private static Type GuiType(string name) => typeof(Tormera.Communications.Gui.ViewModel.WpfSettingWrapperViewModel).Assembly.GetType(Gui + name, true);

        [Fact]
        public void TheRegistryRegistersTheAddInsCommandsAndPagesItsCodeResolves()
        {
            var container = ObjectFactory.Container;
            var registered = container.Model.AllInstances.Select(i => (i.PluginType.FullName, i.ReturnedType?.FullName, i.Name)).ToList();
            Assert.Contains(("Tormera.Common.Gui.IGuiAddInObserver", Gui + "Sites.SiteAddIn", Gui + "Sites.SiteAddIn"), registered);
            Assert.Contains(("Tormera.Communications.Commands.IOpenConnectionCommand", Gui + "Commands.OpenConnectionCommand"), registered.Select(r => (r.Item1, r.Item2)));

            Assert.Equal(Gui + "Channels.GuiDisplayChannels", container.GetInstance<IGuiAddInObserver>(Gui + "Channels.GuiDisplayChannels").GetType().FullName);
            Assert.Equal(Gui + "Commands.CloseConnectionCommand", container.GetInstance<Tormera.Communications.Commands.ICloseConnectionCommand>().GetType().FullName);
            foreach (var command in new[] { "RefreshSiteListCommand", "NavigateToSiteCommand", "RevertSiteChangesCommand" })
            {
                Assert.NotNull(container.GetInstance(GuiType("Commands." + command)));
            }

            // A device type without pages of its own gets the empty page source.
            Assert.Equal(Gui + "Devices.NullDevicePropertyPageSource", container.GetInstance(GuiType("Devices.IDevicePropertyPageSource"), "Tormera.Devices.NoSuchDevice").GetType().FullName);
            Assert.NotNull(container.GetInstance(GuiType("ViewModel.ISitePageFactory")));
            Assert.Contains(container.GetAllInstances<IWpfDialogRegistration>(), r => r.GetType().FullName == Gui + "Registration.RegisterCommunicationDialogs");
            Assert.Contains(container.GetAllInstances<IWpfTemplateRegistration>(), r => r.GetType().FullName == Gui + "Registration.RegisterCommunicationWpfTemplates");

            var help = new ApplicationHelp("Viper.chm", "1000");
            container.Model.For<IContextHelpRegistration>().Instances.Single(i => i.ReturnedType?.FullName == Gui + "Registration.CommunicationGuiHelpRegistration").Get<IContextHelpRegistration>().RegisterWith(help);
            Assert.Equal("1003", help.GetTopicFor("Channels"));

            // The defaults of the site list's settings.
            Assert.Equal(string.Empty, container.GetInstance<IPropertyService>().GetValue<string>("Devices.SortOrder"));
        }
    }
}
