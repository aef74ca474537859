/*
 * The per-device setting pages of the data-collection add-in (Tormera.Devices.DataCollectionGui), through their controllers as
 * the page sets build them: Revert shows the device's settings, an edit marks the page as changed,
 * Commit (apply) writes the edit back into the device settings or the site's details. Also the
 * polling settings page, which saves each change in the property service.
 */
using System;
using Tormera.Common.Conditions;
using Tormera.Common.Services;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Communications.Gui.Commands;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollectionGui.Controller;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Xunit;

namespace Tormera.Tests.DataCollectionGuiPages
{
    public class SettingPagesTests
    {
        [Fact]
        public void TheArrayPageShowsTheArrayDirectionAndApplyWritesTheEditedOneIntoTheArraySettings()
        {
            var array = new ArrayDetails { PrimaryDirection = 90 };
            var viewModel = new ArrayAndDirectionViewModel();
            // ChannelNumber is set on the controller, and Revert passes it on to the view model.
            var controller = new ArrayAndDirectionWpfController(new SimpleCondition(false), array, viewModel) { ChannelNumber = 2 };

            // Revert copies the array's values into the view model; right after it the page counts
            // as unchanged.
            controller.Revert();
            Assert.Equal(90, viewModel.Degrees);
            Assert.Equal(2, viewModel.ChannelNumber);
            Assert.False(controller.HasChanges.Value);

            viewModel.Degrees = 270;
            Assert.True(controller.HasChanges.Value);
            // An edit only marks the page as changed; the array keeps its old value until Commit.
            Assert.Equal(90, array.PrimaryDirection);

            controller.Commit();
            Assert.Equal(270, array.PrimaryDirection);
            // Commit writes the edit into the array and clears the changed flag.
            Assert.False(controller.HasChanges.Value);
        }

        [Fact]
        public void RevertingTheArrayPageDropsTheEdit()
        {
            var array = new ArrayDetails { PrimaryDirection = 45 };
            var viewModel = new ArrayAndDirectionViewModel();
            var controller = new ArrayAndDirectionWpfController(new SimpleCondition(false), array, viewModel);
            controller.Revert();

            viewModel.Degrees = 180;
            // The array was never committed, so the second Revert reloads 45 from it and drops the
            // edit.
            controller.Revert();

            Assert.Equal(45, viewModel.Degrees);
            Assert.False(controller.HasChanges.Value);
        }

        [Fact]
        public void TheIdentificationPageWritesTheEditedDetailsAndTimeZoneIntoTheSiteOnApply()
        {
            var zone = TimeZoneInfo.Utc;
            // The time zone id matches no system zone, and Location is set because the City edit
            // below is written into it.
            var site = new Site
            {
                DeviceDetail = new DeviceDetail { Name = "North gate", Description = "old", TimeZone = "no such zone" },
                Location = new Tormera.Common.Location(),
            };
            var controller = new DeviceIdentificationController { Site = site };
            var viewModel = (DeviceIdentificationViewModel)controller.DataContext;

            Assert.Equal("North gate", viewModel.DeviceName);
            // With an unknown zone id the view model selects the local time zone.
            Assert.Equal(TimeZoneInfo.Local.Id, viewModel.SystemTimeZones.SelectedValue.Id);
            Assert.False(controller.HasChanges.Value);

            viewModel.Description = "by the bridge";
            viewModel.SystemTimeZones.SelectItemMatching(z => z.Id == zone.Id);
            viewModel.City = "Springfield";
            Assert.True(controller.HasChanges.Value);

            // Commit writes the description, the zone id and the city into the site.
            controller.Commit(new SiteCommitContext(null));

            Assert.Equal("by the bridge", site.DeviceDetail.Description);
            Assert.Equal(zone.Id, site.DeviceDetail.TimeZone);
            Assert.Equal("Springfield", site.Location.City);
        }

        [Fact]
        public void ThePollingPageSavesTheDownloadFolderAndTheImportChoiceAsTheyChange()
        {
            // The service is filled before the view model is built, because the view model reads
            // both keys when it is constructed.
            var properties = new InMemoryPropertyService();
            properties.SetValue("ManualDownloadDirectory", "Manual Downloads");
            properties.SetValue("ImportAfterManualDownload", true);

            var viewModel = new PollingSettingViewModel(properties);
            Assert.Equal("Manual Downloads", viewModel.ManualDownloadFolder.RelativePath);
            Assert.True(viewModel.ImportAfterManualDownload);

            viewModel.ImportAfterManualDownload = false;
            viewModel.ManualDownloadFolder.RelativePath = "Counts";

            // Each setter saves to the property service at once, with no commit.
            Assert.False(properties.GetValue<bool>("ImportAfterManualDownload"));
            Assert.Equal("Counts", properties.GetValue<string>("ManualDownloadDirectory"));
        }
    }
}
