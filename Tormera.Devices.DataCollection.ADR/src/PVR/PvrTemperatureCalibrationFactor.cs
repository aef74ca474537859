/*
 * Shows a temperature calibration factor read from a PVR header.
 */
using System.IO;

namespace Tormera.Devices.DataCollection.ADR.PVR
{
    public class PvrTemperatureCalibrationFactor : PvrCalibrationFactor
    {
        public PvrTemperatureCalibrationFactor(Stream input) : base(input)
        {
        }

        public override string ToString()
        {
            var writer = new StringWriter();
            // The division is done in float, so 3 over 2 shows as 1.5, and a zero divisor gives
            // infinity or NaN instead of throwing.
            writer.Write(PvrTemperatureCalibrationFactorText.FactorFieldFormat, (float)wMul.Value / wDiv.Value);
            // The id is shown plus one: id 0 appears as 1.
            writer.Write(PvrTemperatureCalibrationFactorText.DescriptionFieldFormat, ID.Val + 1);
            return writer.ToString();
        }
    }
}
