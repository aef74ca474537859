/*
 * Design-time study list. The base view model is built with an in-memory property service filled
 * with defaults, a filters change manager given nulls, and a memory context. It is then filled
 * with three sample study entries for one fake site: two binned classification studies on
 * consecutive days and one PVR study with speed, class, axle and reverse processed.
 * StubLocalDataManager gives the site a fixed data folder and a Changed event that fires only when
 * RaiseChanged is called. Filter_Text is set to placeholder wording for the status line.
 */
using System;
using System.Net.Mime;
using System.Windows.Controls;
using Tormera.Common.Services;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Viper.DataExplorer.Common;
using Tormera.Viper.DataExplorer.Models;
using Tormera.Viper.DataExplorer.ViewModel;
using ADRDeviceDetail = Tormera.Communications.DataModel.DeviceDetail;
using ADRSite = Tormera.Communications.Site;
using System.Collections.Generic;
using DataCollection.Reporting.Abstractions;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace Tormera.Viper.DataExplorer.Views.DesignInstance;

class StudyListViewModelDesignInstance : StudyListViewModel
{
    public StudyListViewModelDesignInstance()
        :base(new InMemoryPropertyService().InitializedWith(new PropertyDefaults()),
            new FiltersChangeManager(null, null), new Tormera.Common.SimpleMemoryContext())
    {
        // The flags are combined with bitwise OR so that one value carries all four processed
        // kinds.
        var pvrProcessedFlags = PvrVehicleDetailFlags.Speed |
                                PvrVehicleDetailFlags.Class |
                                PvrVehicleDetailFlags.Axle |
                                PvrVehicleDetailFlags.Reverse;
        var site = new ADRSite(new StubLocalDataManager(), null)
        {
            DeviceDetail = new ADRDeviceDetail
            {
                SiteId = "000000000001", StationNumber = "000000000002", Name = "Sample Site"
            }
        };
        this.AddRange(new[]
        {
            new StudyEntryViewModel(site, new BinnedStudySummary(11,CommonBinnedStudyHelper.GetStandardStudy(StandardBinnedStudy.Classification))
            {
                StartDate = new DateTime(2021, 7, 15, 0, 0, 0, DateTimeKind.Local),
                EndDate = new DateTime(2021, 7, 16, 0, 0, 0, DateTimeKind.Local).AddMilliseconds(-1),
                ImportedDateUtc = new DateTime(2021, 7, 16, 3, 16, 22, DateTimeKind.Local).ToUniversalTime(),
            }),
            new StudyEntryViewModel(site, new BinnedStudySummary(12,CommonBinnedStudyHelper.GetStandardStudy(StandardBinnedStudy.Classification))
            {
                StartDate = new DateTime(2021, 7, 16, 0, 0, 0, DateTimeKind.Local),
                EndDate = new DateTime(2021, 7, 17, 0, 0, 0, DateTimeKind.Local).AddMilliseconds(-1),
                ImportedDateUtc = new DateTime(2021, 7, 17, 3, 11, 12, DateTimeKind.Local).ToUniversalTime(),
            }),
            new StudyEntryViewModel(site, new PvrStudySummary(1, pvrProcessedFlags)
            {
                StartDate = new DateTime(2021, 7, 15, 0, 0, 0, DateTimeKind.Local),
                EndDate = new DateTime(2021, 7, 16, 0, 0, 0, DateTimeKind.Local).AddMilliseconds(-1),
                ImportedDateUtc = new DateTime(2021, 7, 16, 3, 16, 22, DateTimeKind.Local).ToUniversalTime(),
            }),
        });
        this.Filter_Text = "Filter matches M of N studies from X sites";
    }
}

class StubLocalDataManager : ILocalDataManager
{
    public event EventHandler Changed;

    public void RaiseChanged()
    {
        // Copying the delegate to a local first means a handler unsubscribing on another thread
        // cannot null the field between the check and the call.
        var handler = Changed;
        handler?.Invoke(this, EventArgs.Empty);
    }

    public string DataFolder => "C:\\SiteDataRoot\\Site-Station\\";
}
