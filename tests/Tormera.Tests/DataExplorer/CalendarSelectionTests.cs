using System;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using DataCollection.Reporting.Abstractions;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Viper.DataExplorer.Enum;
using Tormera.Viper.DataExplorer.Models;
using Tormera.Viper.DataExplorer.ViewModel;
using Xunit;

namespace Tormera.Tests.DataExplorer
{
    /// <summary>
    /// A day of the study calendar and the studies it holds: choosing the day selects its
    /// studies, and the day shows whether none, some or all of them are selected.
    /// </summary>
    public class CalendarSelectionTests
    {
        private static SelectableStudyEntry Study(int id) =>
            new SelectableStudyEntry(new StudyEntryViewModel(new Site { DeviceDetail = new DeviceDetail() }, new PvrStudySummary(id, PvrVehicleDetailFlags.None, "a.pvr")));

        [Fact]
        public void ADaySelectsItsStudiesAndFollowsTheirSelection()
        {
            var day = new CalendarSelectedDay(new DateTime(2024, 3, 5));
            SelectableStudyEntry first = Study(1), second = Study(2);
            day.AddAssociatedStudy(first);
            day.AddAssociatedStudy(second);

            day.SelectionType = DaySelectionType.Full;
            Assert.True(first.Selected && second.Selected);

            second.Selected = false;
            Assert.Equal(DaySelectionType.Partial, day.SelectionType);

            day.SelectionType = DaySelectionType.None;
            Assert.False(first.Selected);
            Assert.Throws<ArgumentException>(() => day.SelectionType = DaySelectionType.Partial);
        }
    }
}
