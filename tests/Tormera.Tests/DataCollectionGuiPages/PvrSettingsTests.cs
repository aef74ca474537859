/*
 * The PVR page of the data-collection add-in (Tormera.Devices.DataCollectionGui): its view model shows a device's PVR settings
 * (arrays recording classes, the class choice, the file fields) and writes each edit straight into
 * the settings it shows, which the page's controller copies back on apply.
 */
using System;
using System.Linq;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Xunit;

namespace Tormera.Tests.DataCollectionGuiPages
{
    public class PvrSettingsTests
    {
        /// <summary>
        /// One array is built for each argument, keyed from 1; a value n above 0 calls SetAbove(n -
        /// 1) so class n is the first one recorded (4 gives SetAbove(3)), and 0 records no class.
        /// </summary>
        private static PVRSettings SettingsWithArrays(params int[] firstClassOfEachArray)
        {
            var settings = new PVRSettings();
            // ArraySettings and Filters are created before they are filled or indexed.
            settings.CreateIfNotPresent(PVRSettingDetail.ArraySettings);
            settings.CreateIfNotPresent(PVRSettingDetail.Filters);
            for (var index = 0; index < firstClassOfEachArray.Length; index++)
            {
                var array = new PVRArraySettings();
                array.CreateIfNotPresent(PVRArraySettingDetail.ClassesToRecord);
                if (firstClassOfEachArray[index] > 0)
                    array.ClassesToRecord.SetAbove(firstClassOfEachArray[index] - 1);
                else
                    array.ClassesToRecord.Clear();
                settings.ArraySettings.Add(index + 1, array);
            }

            return settings;
        }

        [Fact]
        public void ThePageShowsTheArraysAndClassChoiceAndItsEditsGoIntoTheSettings()
        {
            // Array 1 records classes 4 and up and array 2 records none, so the class choice is
            // read from array 1 and array 2 shows as not selected.
            var settings = SettingsWithArrays(4, 0);
            settings.Filters[PVRFileFilterFlags.Speed] = true;
            var viewModel = new PvrSettingsViewModel { Details = settings };

            Assert.Equal(PvrClassSelection.Class4AndHigher, viewModel.ClassOptionSet.SelectedValue);
            Assert.Equal(new[] { true, false }, viewModel.ArrayOptions.Select(a => a.Selected));
            Assert.Equal(new[] { PVRFileFilterFlags.Speed }, viewModel.PvrFieldOptions.SelectedItems.Select(i => i.Value));
            // The field list offers every value of the filter enum, whether it is selected or not.
            Assert.Equal(Enum.GetValues<PVRFileFilterFlags>().Length, viewModel.PvrFieldOptions.AvailableItems.Count);

            // Selecting array 2 gives it the same class set as the array already recording.
            viewModel.ArrayOptions[1].Selected = true;
            Assert.Equal(settings.ArraySettings[1].ClassesToRecord.AsCommaDelimited, settings.ArraySettings[2].ClassesToRecord.AsCommaDelimited);

            viewModel.ClassOptionSet.SelectedValue = PvrClassSelection.AllClasses;
            // The class choice is written into every selected array; "all classes" gives classes 1
            // through 32.
            Assert.Equal(string.Join(",", Enumerable.Range(1, 32)), settings.ArraySettings[2].ClassesToRecord.AsCommaDelimited);

            viewModel.ArrayOptions[0].Selected = false;
            // Deselecting an array clears its classes, which shows as an empty list.
            Assert.Equal(string.Empty, settings.ArraySettings[1].ClassesToRecord.AsCommaDelimited);

            // Toggling field items writes straight into settings.Filters, with no apply step in
            // between.
            viewModel.PvrFieldOptions.AvailableItems.Single(i => i.Item.Value == PVRFileFilterFlags.Speed).Selected = false;
            viewModel.PvrFieldOptions.AvailableItems.Single(i => i.Item.Value == PVRFileFilterFlags.GrossWeight).Selected = true;
            Assert.False(settings.Filters[PVRFileFilterFlags.Speed]);
            Assert.True(settings.Filters[PVRFileFilterFlags.GrossWeight]);
        }

        [Fact]
        public void ArraysRecordingDifferentClassesAreNotShown()
        {
            var viewModel = new PvrSettingsViewModel();

            // Arrays that record different class sets (1 and up against 4 and up) cannot be shown
            // as one class choice, so the Details setter throws.
            Assert.Throws<InvalidOperationException>(() => viewModel.Details = SettingsWithArrays(1, 4));
        }
    }
}
