/*
 * Holds a nullable binned study heading type and its limits as word fields.
 */
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace Tormera.Devices.DataCollection.ADR.Setup
{
    public interface IHeadingSettings
    {
        BinnedStudyHeadingType? HeadingType { get; set; }

        WORDField[] Limits { get; set; }
    }
}
