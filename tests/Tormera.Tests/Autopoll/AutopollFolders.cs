/*
 * Gives each Autopoll test its own uniquely named folder under the system temp folder, along with
 * a property service filled with the Autopoll defaults, then points the download, log and report
 * folder properties into that folder and sets the channel poll delay to zero. Dispose deletes the
 * whole tree and ignores an IOException, so a file still held open does not fail the test.
 */
using System;
using System.IO;
using Tormera.Autopoll;
using Tormera.Autopoll.Properties;
using Tormera.Common.Services;

namespace Tormera.Tests.Autopoll
{
    /// <summary>
    /// The Autopoll properties with their defaults, the download, log and report folders pointed at
    /// a temporary folder.
    /// </summary>
    internal sealed class AutopollFolders : IDisposable
    {
        public AutopollFolders()
        {
            Root = Path.Combine(Path.GetTempPath(), "AutopollTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Root);
            Properties = new InMemoryPropertyService().InitializedWith(new AutopollPropertyInitializer());
            Properties.SetValue(AutopollTaskText.AutopollDataDirectory, Downloads);
            Properties.SetValue(Resources.LogDirectoryProperty, Logs);
            Properties.SetValue("Autopoll.ReportDirectory", Reports);
            Properties.SetValue(AutopollTaskText.ChannelPollDelayProperty, 0);
        }

        public string Root { get; }

        /// <summary>
        /// Only Root is created here; Downloads, Log and Reports are just paths, left for the code
        /// under test to create.
        /// </summary>
        public string Downloads => Path.Combine(Root, "Downloads");

        public string Logs => Path.Combine(Root, "Log");

        public string Reports => Path.Combine(Root, "Reports");

        public IPropertyService Properties { get; }

        public void Dispose()
        {
            try
            {
                Directory.Delete(Root, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
