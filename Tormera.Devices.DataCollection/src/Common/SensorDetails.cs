using DorriVia.Binary;

namespace Tormera.Devices.DataCollection.Common;

/// <summary>
/// Class contains details for each sensor that has a fault
/// </summary>
public class SensorDetails
{
    public int SensorId { get; internal set; }

    public ADRSensorBoardType SensorBoardType { get; internal set; }

    public int BoardNumber { get; internal set; }

    public int SensorNumberInBoard { get; internal set; }

    public ADRSensorFaultCode FaultCode { get; internal set; }
}
