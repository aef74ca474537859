/*
 * Declares device linking by id and a factory reading TMG details from any common-header file
 * type.
 */
using Tormera.Communications;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.CommonHeader;

namespace Tmg
{
    public interface IDeviceLinkedItem
    {
        int DeviceId { get; set; }
    }

    public interface ITmgDetailFactory
    {
        TmgDetails GetTmgDetailsFromFile<TFile>(TFile file) where TFile : BaseFileHeader;
    }
}
