using System;
using System.IO;
using System.Linq;
using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Common.Registration;
using Xunit;

namespace Tormera.Tests.Core
{
    /// <summary>
    /// Runs the console start-up once, as the programs do, on an empty temporary settings folder.
    /// </summary>
    public sealed class CommonStartupFixture : IDisposable
    {
        public CommonStartupFixture()
        {
            SettingsFolder = Path.Combine(Path.GetTempPath(), "TormeraCoreTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(SettingsFolder);
            Environment.SetEnvironmentVariable(StandardFolderLookup.DataFolderSetting, SettingsFolder);

            ConsoleHelper.CommonStartup(AppDomain.CurrentDomain, "Viper", "Scheduler", out var condition);
            SchedulerCondition = condition;
            DataVersionAtStart = ObjectFactory.GetAllInstances<Tormera.Common.Data.IDataMigration>().Select(m => m.StepNumber).DefaultIfEmpty(0).Max();
        }

        /// <summary>
        /// The highest step of the data migrations registered by the start-up.
        /// </summary>
        public int DataVersionAtStart { get; }

        public string SettingsFolder { get; }

        public ICondition SchedulerCondition { get; }

        public void Dispose()
        {
            ObjectFactory.Initialize(c => { });
            Environment.SetEnvironmentVariable(StandardFolderLookup.DataFolderSetting, null);
            try
            {
                Directory.Delete(SettingsFolder, true);
            }
            catch (IOException)
            {
                // The settings database may still be open in a pooled connection.
            }
        }
    }

    [CollectionDefinition(Name)]
    public class CommonStartupCollection : ICollectionFixture<CommonStartupFixture>
    {
        public const string Name = "CommonStartup";
    }
}
