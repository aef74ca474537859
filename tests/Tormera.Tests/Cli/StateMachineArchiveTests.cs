/*
 * The state machine's part of archive and restore (TormeraCommandLine's archive / restore): its steps copy the plan
 * file the state machine service opens (StateMachineUtil.GetConfigurationFilePath, under the
 * configuration folder). Its registry cannot be made on this machine (it names WinForms types), and
 * its constructor opens the Windows service controller, which does not exist here; the file steps
 * do not use it.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Tormera.Common;
using Tormera.Core.FiniteStateMachine;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Cli
{
    [Collection(CommonStartupCollection.Name)]
    public class StateMachineArchiveTests
    {
        public StateMachineArchiveTests(CommonStartupFixture fixture)
        {
            Assert.NotNull(fixture);
        }

        [Fact]
        public void ArchiveAndRestoreCopyThePlanTheServiceOpens()
        {
            var plan = StateMachineUtil.GetConfigurationFilePath();
            var original = File.ReadAllText(plan);
            var archiveFolder = Path.Combine(Path.GetTempPath(), "TormeraStateMachineArchive-" + Guid.NewGuid().ToString("N"));
            var handler = (IArchiveAndRestoreHandler)RuntimeHelpers.GetUninitializedObject(
                typeof(StateMachineUtil).Assembly.GetType("Tormera.Core.FiniteStateMachine.StateMachineArchiveAndRestore", true));
            try
            {
                var context = new ArchiveContext(archiveFolder);

                Assert.True(handler.Archive(context));
                Assert.Equal(original, File.ReadAllText(Path.Combine(archiveFolder, "StateMachineService.psm")));

                File.WriteAllText(plan, "plan changed since");
                Assert.True(handler.Restore(context));
                Assert.Equal(original, File.ReadAllText(plan));
            }
            finally
            {
                File.WriteAllText(plan, original);
                if (Directory.Exists(archiveFolder))
                {
                    Directory.Delete(archiveFolder, true);
                }
            }
        }
    }
}
