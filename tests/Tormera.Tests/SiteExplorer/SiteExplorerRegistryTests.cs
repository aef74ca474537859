/*
 * The site explorer as the data-collection add-in's registry joins it in the container the
 * start-up builds: its add-ins are registered (WPF add-ins, not built here), the add-in's populate
 * command is the one list command, and every command of DeviceCommands that needs no part of the
 * WPF front end resolves (the device-state commands with the user's settings as their
 * preference context). Filling the list itself builds each site's view model, whose display
 * parameters are WPF types, so it is not run here.
 */
using System.Linq;
using System.Reflection;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Devices.DataCollectionGui.Commands;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.SiteExplorer
{
    [Collection(CommonStartupCollection.Name)]
    public class SiteExplorerRegistryTests
    {
        public SiteExplorerRegistryTests(CommonStartupFixture fixture)
        {
            Assert.NotNull(fixture);
        }

        [Fact]
        public void TheRegistryRegistersTheSiteExplorerAddInsAndGivesTheAddInTheOneListCommand()
        {
            var container = ObjectFactory.Container;
            var addIns = container.Model.For<IGuiAddInObserver>().Instances.Select(i => i.Name).ToList();
            Assert.Contains("Tormera.Devices.DataCollectionGui.SiteExplorerAddIn", addIns);
            Assert.Contains("Tormera.Devices.DataCollectionGui.AddConfiguredDeviceAddIn", addIns);

            var populate = container.GetInstance<WpfAsyncCommandBase<SiteExplorerViewModel>>();
            Assert.IsType<PopulateSiteExplorerListCommand>(populate);
            Assert.Same(populate, container.GetInstance<PopulateSiteExplorerListCommand>());
        }

        [Fact]
        public void EveryDeviceCommandThatNeedsNoPartOfTheWpfFrontEndResolvesFromTheStartUpContainer()
        {
            // Read from the fields' declarations: touching DeviceCommands itself would build every
            // command, those needing the WPF front end's parts (dialogs, message boxes, navigation, the
            // device work runner that shows its progress in the front end's main progress) too. A
            // command whose type derives from a WPF type cannot even be loaded here.
            var frontEnd = new[]
            {
                typeof(IDialogService).FullName, typeof(IShowCustomQueryCommand).FullName,
                "Tormera.Common.Gui.GuiAddInSubjectWpfShim", typeof(IExclusiveCommunicationTaskRunner).FullName,
            };
            var commands = typeof(DeviceCommands).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.GetCustomAttribute<System.ObsoleteAttribute>() == null)
                .Select(LoadableFieldType)
                .Where(t => t != null && !t.GetConstructors().Any(c => c.GetParameters().Any(p => frontEnd.Contains(p.ParameterType.FullName))))
                .ToList();
            Assert.Contains(typeof(PopulateSiteExplorerListCommand), commands);
            Assert.Contains(typeof(CloseSiteConnectionCommand), commands);

            foreach (var command in commands)
            {
                Assert.IsType(command, ObjectFactory.Container.GetInstance(command));
            }
        }

        private static System.Type LoadableFieldType(FieldInfo field)
        {
            try
            {
                return field.FieldType;
            }
            catch (System.IO.FileNotFoundException)
            {
                return null;
            }
        }
    }
}
