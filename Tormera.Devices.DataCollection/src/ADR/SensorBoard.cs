/*
 * A sensor board fitted in a slot of an ADR unit.
 */
using DorriVia.Binary;

namespace Tormera.Devices.DataCollection.ADR
{
    public class SensorBoard : ISensorBoard
    {
        public int Id { get; set; }

        public ADRSensorBoardType BoardType { get; set; }

        public int Slot { get; set; }
    }
}
