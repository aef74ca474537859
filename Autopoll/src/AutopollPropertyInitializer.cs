/*
 * Registers default values for the polling settings: how long poll data is kept, the download, log
 * and report folders as relative paths, report output format and creation, and the pause between
 * channel polls.
 */
using Tormera.Common.Services;

namespace Tormera.Autopoll
{
    using Tormera.Common;
    using Tormera.Devices.DataCollection.Reporting;
    using Properties;

    /// <summary>
    /// Initializes properties for Autopoll library.
    /// </summary>
    public class AutopollPropertyInitializer : IPropertyInitializer
    {
        /// <summary>
        /// Initializes default values of Autopoll Properties.
        /// </summary>
        /// <param name="container">Property service to initialize.</param>
        public void InitializePropertiesIn(IPropertyService container)
        {
            // AutopollTask passes this many days to its purge, which deletes DevicePollData rows
            // older than now minus 90 days.
            container.SetDefaultValue(AutopollTaskText.DaysToStorePollDetailsProperty, 90);
            container.SetDefaultValue(AutopollTaskText.AutopollDataDirectory, @".\Autopoll Downloads");
            container.SetDefaultValue(Resources.LogDirectoryProperty, @".\Log");
            // The key is the same literal as AutopollTask.ReportCreationProperty.
            container.SetDefaultValue("Autopoll.ReportDirectory", @".\Output\Polling Reports");
            container.SetDefaultValue(AutopollTaskText.ReportFormatProperty, ReportOutputFormat.Word);
            container.SetDefaultValue("Autopoll.CreateReport", true);
            // AutopollTask passes this value to Thread.Join after each channel poll, giving a 1000
            // ms pause.
            container.SetDefaultValue(AutopollTaskText.ChannelPollDelayProperty, 1000);
        }
    }
}
