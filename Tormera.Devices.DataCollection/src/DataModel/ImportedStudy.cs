/*
 * Entity recording one study imported from a file for a site. It holds the device-local start and
 * finish, the binned and PVR flag sets, the study index, an optional binned detail, the import
 * time, an optional processing time and the validation state.
 */
using System;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace Tormera.Devices.DataCollection.DataModel;

public class ImportedStudy
{
    public virtual int Id { get; set; }
    public virtual int SiteId { get; set; }
    public virtual string FilePath { get; set; }
    public virtual DateTime DeviceLocalStart { get; set; }
    public virtual DateTime DeviceLocalFinish { get; set; }
    public virtual BinnedStudyHeadingFlags Bin { get; set; }
    public virtual PvrVehicleDetailFlags Pvr { get; set; }
    public virtual int StudyIndex { get; set; }
    public virtual BinnedStudyDetail BinnedStudyDetail { get; set; }
    public virtual DateTime ImportedUtc { get; set; }
    /// <summary>
    /// This is nullable, so a row can exist with no processing time recorded.
    /// </summary>
    public virtual DateTime? ProcessedUtc { get; set; }
    public virtual StudyValidationState ValidationState { get; set; }

    /// <summary>
    /// Shows only the file path, site and index, e.g. {ImportedStudy FilePath: a.dat, SiteId: 7,
    /// StudyIndex: 2}. The doubled braces emit literal braces.
    /// </summary>
    public override string ToString()
    {
        return $"{{ImportedStudy FilePath: {FilePath}, SiteId: {SiteId}, StudyIndex: {StudyIndex}}}";
    }
}
