/*
 * Supplies design-time sample data by subclassing the sites status view model and filling its
 * inherited selectable-sites collection with three fixed sample sites. The filling is done by the
 * static AddSampleSites helper, which the grid design instance also calls.
 */
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.View.DesignInstance;

internal class SelectableSitesDesignInstance : SelectableSitesStatusViewModel
{
    public SelectableSitesDesignInstance()
        : base(new(), null)
    {
        // This runs after the base constructor, so the inherited collection is filled only once
        // the base is set up.
        AddSampleSites(_sitesSelectable);
    }

    /// <summary>
    /// This is static and internal so other design instances can fill their own collection with the
    /// same samples.
    /// </summary>
    internal static void AddSampleSites(SelectableSites selectableSites)
    {
        // The samples differ in Type, SiteId, StationNumber and BatteryVoltage, giving distinct
        // entries, and every call passes the same two false arguments.
        selectableSites.Add(
            new Site
            {
                DeviceDetail = new DeviceDetail
                {
                    Type = "SabreDevice",
                    SiteId = "SABRE_000001",
                    StationNumber = "TEST_DEVICE1",
                    BatteryVoltage = 6,
                },
            },
            false,
            false);
        selectableSites.Add(
            new Site
            {
                DeviceDetail = new DeviceDetail
                {
                    Type = "Adr3500Device",
                    SiteId = "ADR3500_0001",
                    StationNumber = "TEST_DEVICE2",
                    BatteryVoltage = 5.8,
                },
            },
            false,
            false);
        selectableSites.Add(
            new Site
            {
                DeviceDetail = new DeviceDetail
                {
                    Type = "AdrDevice",
                    SiteId = "ADR_00000001",
                    StationNumber = "TEST_DEVICE3",
                    BatteryVoltage = 6.3,
                },
            },
            false,
            false);
    }
}
