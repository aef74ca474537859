using DataCollection.Reporting.Abstractions;
using Tmg;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace Tormera.Tmg2001
{
    /// <summary>
    /// A TMG 2001 export of per-vehicle data: of a per-vehicle file as the export set offers it,
    /// or of the vehicles of a study the study processor selected.
    /// </summary>
    public interface ITmg2001Export : ITmgExport, IConversionProcess<PvrDataFile, bool>
    {
        bool Convert(ReportableVehicleData reportableVehicleData);
    }
}
