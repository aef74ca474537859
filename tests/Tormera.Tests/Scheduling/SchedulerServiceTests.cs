/*
 * The scheduler service started as a user starts it (the built program, its own settings folder):
 * with no licence it logs so at its licence check, stops and the program ends.
 */
using System;
using System.Diagnostics;
using System.IO;
using Tormera.Common;
using Xunit;

namespace Tormera.Tests.Scheduling
{
    public sealed class SchedulerServiceTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "TormeraSchedulerService-" + Guid.NewGuid().ToString("N"));

        public SchedulerServiceTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void WithoutALicenceTheServiceSaysSoAtItsLicenceCheckAndEnds()
        {
            var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
            {
                WorkingDirectory = _folder,
                UseShellExecute = false
            };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "SchedulerService.dll"));
            start.Environment[StandardFolderLookup.DataFolderSetting] = _folder;
            using (var program = Process.Start(start))
            {
                Assert.True(program.WaitForExit(60000), "The scheduler service did not end.");
                Assert.Equal(0, program.ExitCode);
            }

            Assert.Contains(File.ReadAllLines(Path.Combine(_folder, "Log", "SchedulerService.log")),
                line => line.EndsWith(" FATAL Tormera.Scheduling.SchedulerService " + CommonResources.ApplicationNotAuthorized));
        }
    }
}
