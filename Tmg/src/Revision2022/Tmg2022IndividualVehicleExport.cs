/*
 * Turns per-vehicle survey records into individual-vehicle export lines, from either a raw PVR
 * data file or already-prepared reportable vehicle data. Both Convert overloads drop vehicles that
 * carry a status flag, wrap the rest in VehicleRecord objects and queue them on one writer.
 * WriteTo later emits everything queued. The writer is chosen once in the constructor from the
 * output format option and decides the line layout, and output is appended to a per-state,
 * per-year file.
 */
using DataCollection.Reporting.Abstractions;

using Tormera.Common.IO;
using Tormera.Communications;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.PVR;

using Tmg.PerVehicle;
using Tmg.Properties;
using Tmg.ViewModel;
using Tmg.Weight;

namespace Tmg.Revision2022;

internal class Tmg2022IndividualVehicleExport : ITmgExport, IConversionProcess<PvrDataFile, bool>
{
    private readonly WeightRecordWriterBase _writer;
    private readonly Tmg2022OptionsViewModel _options;

    public Tmg2022IndividualVehicleExport(IDataPersistence persistUsing, Tmg2022OptionsViewModel options)
    {
        AppendsToExisting = true;
        _options = options;
        ExportFilenameFormat = "{ShortState}{ShortYear}.ivr";
        // The format is read only here, so changing the option after construction does not switch
        // the layout this instance writes.
        _writer = options.OutputFormat == Tmg2022OutputFormat.FixedFormat ? new Tmg2022FixedFormatIndividualVehicleWriter(persistUsing): new Tmg2022PipeDelimitedIndividualVehicleWriter(persistUsing);
    }
    public ITmgStationDetails Station { get; set; }

    public ISite Site { get; set; }

    public string ExportFilenameFormat { get; }

    public bool AppendsToExisting { get; }

    public void ReadFrom(TextReader reader)
    {
        throw new System.NotImplementedException();
    }

    public void WriteTo(IWriter writer)
    {
        _writer.WriteTo(writer);
    }

    public string LocalizedExportName => _options.OutputFormat == Tmg2022OutputFormat.FixedFormat ? Resources.Tmg2022IndividualVehicleExport_FixedFormat : Resources.Tmg2022IndividualVehicleExport_PipeDelimited;

    public bool Convert(PvrDataFile source)
    {
        // For a PVR file the array key comes from the flow's details, whereas the reportable
        // overload uses the vehicle's lane directly.
        foreach (var vehicle in source.Vehicles.Where(this.VehicleIsValid).Select(vehicle => new VehicleRecord(Site, source.GetDetailsForFlow(vehicle.FlowNumber).ArrayNumber, vehicle)))
            _writer.Add(vehicle);
        return true;
    }

    public bool Convert(ReportableVehicleData reportableVehicleData)
    {
        foreach (var vehicle in reportableVehicleData.Vehicles.Where(this.VehicleIsValid))
        {
            var tormeraVehicleRecord = new VehicleRecord(reportableVehicleData.Site, vehicle.Lane, vehicle);
            _writer.Add(tormeraVehicleRecord);
        }
        return true;
    }

    private bool VehicleIsValid(Tormera.Devices.DataCollection.ADR.PVR.Vehicle vehicle)
    {
        // A null status counts as valid, as does exactly None; any other flag value excludes the
        // vehicle.
        return vehicle.Status is null || vehicle.Status == Tormera.Devices.DataCollection.ADR.PVR.VehicleStatusFlag.None;
    }
}
