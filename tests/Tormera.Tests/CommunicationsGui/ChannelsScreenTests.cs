/*
 * The Channels screen over a channel store of its own settings database: a channel's settings
 * edited in the settings wrapper and applied (written to the store, read back by a later start)
 * or reverted (to the settings last applied), and the removal of the ticked channels, of which
 * only modems may go.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DorriVia;
using Tormera.Common;
using Tormera.Common.Data;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Registration;
using Tormera.Communications;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.ViewModel;
using Xunit;

namespace Tormera.Tests.CommunicationsGui
{
    /// <summary>
    /// Removing channels pauses the polling of every channel store of the process (the pause is
    /// counted across all stores), so these tests run alone, after the others.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class ChannelStorePauseCollection
    {
        public const string Name = "ChannelStorePause";
    }

    [Collection(ChannelStorePauseCollection.Name)]
    public sealed class ChannelsScreenTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "TormeraChannelsScreen-" + Guid.NewGuid().ToString("N"));
        private readonly List<Assembly> _assemblies = ApplicationStartup.LoadApplicationAssemblies(AppContext.BaseDirectory);
        private bool _created;

        public ChannelsScreenTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            try
            {
                Directory.Delete(_folder, true);
            }
            catch (IOException)
            {
                // The database may still be open in a pooled connection.
            }
        }

        /// <summary>The channel store of a new start of the program on the same settings database.</summary>
        private CommChannelData Restart()
        {
            var sessionFactory = NHibernateHelper.GetFluentlyConfiguredSessionFactory(_assemblies, !_created, Path.Combine(_folder, "Settings.db"), null);
            _created = true;
            return new CommChannelData(new DataPersistence(sessionFactory), null);
        }

        [Fact]
        public void AppliedSettingsAreStoredAndRevertGoesBackToTheLastApplied()
        {
            Restart().Add(new TcpChannel(new TcpChannelSettings { Host = "counter-a", Port = 4001 }) { Name = "Counter A" });
            var store = Restart();
            var channel = store["Counter A"];
            var wrapper = new WpfSettingWrapperViewModel((NotifyPropertyChangedBase)channel.Settings)
            {
                ApplyCommand = new ApplyCommunicationSettingsChanges(channel.Name, store),
                RevertCommand = new RevertCommunicationSettingsChanges()
            };
            var settings = (TcpChannelSettings)wrapper.WrappedSettings;

            Assert.False(wrapper.ApplyCommand.CanExecute(wrapper));
            settings.Port = 4002;
            Assert.True(wrapper.ApplyCommand.CanExecute(wrapper));
            wrapper.ApplyCommand.Execute(wrapper);

            Assert.Equal(4002, ((TcpChannelSettings)Restart()["Counter A"].Settings).Port);
            Assert.False(wrapper.RevertCommand.CanExecute(wrapper));

            settings.Port = 4003;
            settings.Host = "counter-b";
            Assert.True(wrapper.RevertCommand.CanExecute(wrapper));
            wrapper.RevertCommand.Execute(wrapper);

            var reverted = (TcpChannelSettings)wrapper.WrappedSettings;
            Assert.Equal(4002, reverted.Port);
            Assert.Equal("counter-a", reverted.Host);
            Assert.Equal(4002, ((TcpChannelSettings)Restart()["Counter A"].Settings).Port);
        }

        [Fact]
        public void OnlyTheTickedModemsAreRemovedFromTheStore()
        {
            var first = Restart();
            first.Add(new ModemChannel(new ModemChannelSettings { Port = 3 }) { Name = "Modem 3" });
            first.Add(new ModemChannel(new ModemChannelSettings { Port = 4 }) { Name = "Modem 4" });
            first.Add(new RS232Channel(new RS232ChannelSettings { Port = 7 }) { Name = "Serial 7" });
            var store = Restart();
            var screen = ChannelsScreen(store);
            var list = screen.GetType().GetProperty("Channels").GetValue(screen);
            var channels = (System.Collections.IEnumerable)list.GetType().GetProperty("AvailableItems").GetValue(list);
            var remove = screen.GetType().GetProperty("RemoveSelectedChannelsCommand").GetValue(screen);

            // The Channels screen offers adding a channel beside removing the ticked ones.
            Assert.NotNull(screen.GetType().GetProperty("AddNewChannelCommand").GetValue(screen));

            Entry(channels, "Serial 7").Selected = true;
            Assert.False(CanExecute(remove, screen));

            Entry(channels, "Modem 3").Selected = true;
            Assert.True(CanExecute(remove, screen));
            ExecuteAsync(remove, screen).GetAwaiter().GetResult();

            var names = Restart().Select(c => c.Name).ToList();
            Assert.DoesNotContain("Modem 3", names);
            Assert.Contains("Modem 4", names);
            Assert.Contains("Serial 7", names);
            Assert.DoesNotContain(channels.Cast<SelectableItem<IChannel>>(), c => c.Item.Name == "Modem 3");
        }

        /// <summary>The view model of the Channels screen, as GuiDisplayChannels makes it (the class is internal).</summary>
        private static object ChannelsScreen(ICommChannelData store)
        {
            var type = typeof(WpfSettingWrapperViewModel).Assembly.GetType("Tormera.Communications.Gui.ViewModel.AllChannelsViewModel", true);
            return Activator.CreateInstance(type, store, new NoNavigation());
        }

        private static SelectableItem<IChannel> Entry(System.Collections.IEnumerable channels, string name) =>
            channels.Cast<SelectableItem<IChannel>>().Single(c => c.Item.Name == name);

        private static bool CanExecute(object command, object parameter) =>
            (bool)command.GetType().GetMethod("CanExecute", new[] { parameter.GetType() }).Invoke(command, new[] { parameter });

        private static System.Threading.Tasks.Task ExecuteAsync(object command, object parameter) =>
            (System.Threading.Tasks.Task)command.GetType().GetMethod("ExecuteAsync").Invoke(command, new[] { parameter });

        private sealed class NoNavigation : INavigable
        {
            public string CurrentLocation => null;

            public void NavigateTo(string location)
            {
            }
        }
    }
}
