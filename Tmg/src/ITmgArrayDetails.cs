/*
 * Array settings for one device channel: its lane and on/off flags for class, per-vehicle, speed,
 * volume and weight data.
 */
namespace Tmg
{
    public interface ITmgArrayDetails : IDeviceLinkedItem
    {
        int Id { get; set; }
        int Channel { get; set; }
        int Lane { get; set; }
        bool Class { get; set; }
        bool PerVehicle { get; set; }
        bool Speed { get; set; }
        bool Volume { get; set; }
        bool Weight { get; set; }
    }
}
