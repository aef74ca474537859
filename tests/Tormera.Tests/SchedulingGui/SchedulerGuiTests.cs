/*
 * What the scheduling GUI's registry adds, from the container the start-up builds. The registry
 * itself cannot be made on this machine (it names AllTasksView, a WinForms control, and
 * GuiDisplayScheduler, a WPF add-in), so the start-up leaves it out here; the parts it adds that
 * need neither resolve: the help topic of the Scheduler screen. The backup of the task store stops
 * and restarts the scheduler's Windows service, which cannot be reached here; its archive and
 * restore steps copy the store the scheduler itself opens (the setting
 * "Tormera.Scheduler.Data.Source" under the all-users application-data folder).
 */
using System;
using System.IO;
using System.Linq;
using Tormera.Common;
using Tormera.Common.Help;
using Tormera.Common.Services;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.SchedulingGui
{
    [Collection(CommonStartupCollection.Name)]
    public class SchedulerGuiTests
    {
        public SchedulerGuiTests(CommonStartupFixture fixture)
        {
            Assert.NotNull(fixture);
        }

        [Fact]
        public void TheHelpTopicOfTheSchedulerScreenResolvesFromTheContainer()
        {
            var help = (IContextHelpRegistration)ObjectFactory.Container.GetInstance(GuiType("Tormera.Scheduling.GUI.Help.SchedulerHelpRegistration"));
            var applicationHelp = new ApplicationHelp("Viper.chm", "1000");
            help.RegisterWith(applicationHelp);
            Assert.Equal("1019", applicationHelp.GetTopicFor("Scheduler:3"));
            Assert.Equal("1000", applicationHelp.GetTopicFor("Channels"));
        }

        /// <summary>A type of the scheduling GUI's assembly.</summary>
        private static Type GuiType(string name) => typeof(Tormera.Scheduling.GUI.SchedulerArchiveAndRestore).Assembly.GetType(name, true);

        [Fact]
        public void ArchiveAndRestoreCopyTheTaskStoreTheSchedulerOpens()
        {
            var setting = ObjectFactory.GetInstance<IPropertyService>().GetValue<string>("Tormera.Scheduler.Data.Source");
            var store = new FileUtility().GetAbsolutePath(setting, StandardFolder.AllUserApplicationData);
            var archiveFolder = Path.Combine(Path.GetTempPath(), "TormeraSchedulerArchive-" + Guid.NewGuid().ToString("N"));
            var existed = File.Exists(store);
            var original = existed ? File.ReadAllBytes(store) : null;
            // Its constructor opens the Windows service controller (of the scheduler service), which
            // does not exist here; the file steps do not use it.
            var handler = (IArchiveAndRestoreHandler)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(GuiType("Tormera.Scheduling.GUI.SchedulerArchiveAndRestore"));
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(store));
                File.WriteAllText(store, "tasks as archived");
                var context = new ArchiveContext(archiveFolder);

                Assert.True(handler.Archive(context));
                Assert.Equal("tasks as archived", File.ReadAllText(Path.Combine(archiveFolder, "ScheduledTasks.mdb")));

                File.WriteAllText(store, "tasks changed since");
                Assert.True(handler.Restore(context));
                Assert.Equal("tasks as archived", File.ReadAllText(store));
            }
            finally
            {
                if (existed)
                {
                    File.WriteAllBytes(store, original);
                }
                else
                {
                    File.Delete(store);
                }

                if (Directory.Exists(archiveFolder))
                {
                    Directory.Delete(archiveFolder, true);
                }
            }
        }
    }
}
