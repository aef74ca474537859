/*
 * Checks that Autopoll task settings keep their values when written to text by ToString and read
 * back by Parse, when copied with CopySettingsTo, and when cloned. The round-trip tests compare
 * the saved text first and then each field, so a field that is lost or changed shows up either
 * way. The group and description contain '&' and '<'. The saved text is tagged, as the Stations
 * test shows, so these characters must come back unchanged. Interval settings are checked for a
 * weekly schedule and for a repeating interval, since each kind has its own settings type.
 */
using System;
using Tormera.Autopoll;
using Tormera.Devices.DataCollection;
using Tormera.Devices.DataCollection.Common;
using Tormera.Scheduling.Interfaces;
using Xunit;

namespace Tormera.Tests.Autopoll
{
    public class AutopollTaskSettingsTests
    {
        [Fact]
        public void SettingsSavedAndParsedBackKeepEveryField()
        {
            // Every field gets a value here, including flag combinations and time spans. A round
            // trip that drops any one of them fails one of the field checks below.
            var saved = new AutopollTaskSettings
            {
                GroupID = "North & East",
                Description = "Counters <north>",
                Enabled = false,
                Interval = PeriodicTaskInterval.Weekly,
                GetFiles = false,
                GetStatus = true,
                StatusSelection = StatusSelectOptions.BatteryVoltage | StatusSelectOptions.FirmwareVersion,
                FileTypes = FileTypeFlag.Bin | FileTypeFlag.PVR | FileTypeFlag.Event | FileTypeFlag.Log | FileTypeFlag.Setup,
                FileAttribute = FileAttributeSelection.All,
                MarkFilesAsRead = true,
                CollectCurrentFiles = true,
                CloseCurrentFiles = true,
                CheckTime = false,
                UpdateTime = true,
                MaximumTimeError = TimeSpan.FromMinutes(2),
                AttemptsPerDevice = 7,
                TimeBetweenAttempts = TimeSpan.FromMinutes(3),
                StationList = "Site A,Site B",
            };
            // Setting Interval to Weekly makes IntervalSettings a RecurringWeeklyTaskSettings,
            // which is why this cast succeeds. Two days are cleared so that the parsed copy must
            // keep each day's choice separately.
            var weekly = (RecurringWeeklyTaskSettings)saved.IntervalSettings;
            weekly.Sunday = false;
            weekly.Wednesday = false;

            // Parse is called on a fresh instance and its result is cast back, so every parsed
            // value comes only from the saved text.
            var parsed = (AutopollTaskSettings)new AutopollTaskSettings().Parse(saved.ToString());

            // Equal saved text catches a change to any field, including fields the checks below do
            // not name.
            Assert.Equal(saved.ToString(), parsed.ToString());
            Assert.Equal("North & East", parsed.GroupID);
            Assert.Equal("Counters <north>", parsed.Description);
            Assert.False(parsed.Enabled);
            Assert.Equal(PeriodicTaskInterval.Weekly, parsed.Interval);
            var parsedWeekly = Assert.IsType<RecurringWeeklyTaskSettings>(parsed.IntervalSettings);
            Assert.False(parsedWeekly.Sunday);
            Assert.False(parsedWeekly.Wednesday);
            // Monday was not cleared, and it must still be set after parsing; this shows that days
            // are read one by one rather than all cleared together.
            Assert.True(parsedWeekly.Monday);
            Assert.False(parsed.GetFiles);
            Assert.True(parsed.GetStatus);
            Assert.Equal(StatusSelectOptions.BatteryVoltage | StatusSelectOptions.FirmwareVersion, parsed.StatusSelection);
            Assert.Equal(FileTypeFlag.Bin | FileTypeFlag.PVR | FileTypeFlag.Event | FileTypeFlag.Log | FileTypeFlag.Setup, parsed.FileTypes);
            Assert.Equal(FileAttributeSelection.All, parsed.FileAttribute);
            Assert.True(parsed.MarkFilesAsRead);
            Assert.True(parsed.CollectCurrentFiles);
            Assert.True(parsed.CloseCurrentFiles);
            Assert.False(parsed.CheckTime);
            Assert.True(parsed.UpdateTime);
            Assert.Equal(TimeSpan.FromMinutes(2), parsed.MaximumTimeError);
            Assert.Equal(7, parsed.AttemptsPerDevice);
            Assert.Equal(TimeSpan.FromMinutes(3), parsed.TimeBetweenAttempts);
            Assert.Equal("Site A,Site B", parsed.StationList);
        }

        [Fact]
        public void CopyingSettingsCopiesWhetherFilesAreCollected()
        {
            // GetFiles is false in the source only, so the destination shows whether this field is
            // copied.
            var source = new AutopollTaskSettings { GetFiles = false };
            var destination = new AutopollTaskSettings();

            // CopySettingsTo must report success before the copied value is checked.
            Assert.True(source.CopySettingsTo(destination));

            Assert.False(destination.GetFiles);
        }

        [Fact]
        public void ParsingANewStationListChangesTheSavedText()
        {
            var settings = new AutopollTaskSettings { StationList = "Site A" };
            Assert.Contains("<Stations>Site A</Stations>", settings.ToString());

            // Parsing a fragment that holds only the Stations element, into an instance that
            // already has a station list, must replace that list in the saved text.
            settings.Parse("<Stations>Site B</Stations>");

            Assert.Contains("<Stations>Site B</Stations>", settings.ToString());
        }

        [Fact]
        public void ARepeatingIntervalIsKeptWhenSavedAndParsedBack()
        {
            // Choosing RepeatInterval makes IntervalSettings a RecurringIntervalTaskSettings; its
            // RepeatInterval of 600 must survive the round trip.
            var saved = new AutopollTaskSettings { Interval = PeriodicTaskInterval.RepeatInterval };
            ((RecurringIntervalTaskSettings)saved.IntervalSettings).RepeatInterval = 600;

            var parsed = (AutopollTaskSettings)new AutopollTaskSettings().Parse(saved.ToString());

            Assert.Equal(PeriodicTaskInterval.RepeatInterval, parsed.Interval);
            Assert.Equal(600, Assert.IsType<RecurringIntervalTaskSettings>(parsed.IntervalSettings).RepeatInterval);
        }

        [Fact]
        public void ACloneKeepsTheStatusCurrentFileAndClockSettings()
        {
            var original = new AutopollTaskSettings
            {
                StatusSelection = StatusSelectOptions.FirmwareVersion,
                CollectCurrentFiles = true,
                CloseCurrentFiles = true,
                CheckTime = false,
                UpdateTime = true,
                MaximumTimeError = TimeSpan.FromMinutes(2),
            };

            // Comparing the clone's saved text with the original's covers the status, current-file
            // and clock fields in one check.
            var clone = (AutopollTaskSettings)original.Clone();

            Assert.Equal(original.ToString(), clone.ToString());
        }
    }
}
