/*
 * Formats an automatic calibration factor as its wMul/wDiv ratio followed by a one-based ID.
 */
using System.IO;

namespace Tormera.Devices.DataCollection.ADR.PVR
{
    public class PvrAutomaticCalibrationFactor : PvrCalibrationFactor
    {
        public PvrAutomaticCalibrationFactor(Stream input) : base(input)
        {
        }

        public override string ToString()
        {
            var writer = new StringWriter();
            // Float division, so wMul 3 over wDiv 2 prints 1.5; a wDiv of 0 gives infinity or NaN
            // rather than an exception.
            writer.Write(PvrAutomaticCalibrationFactorText.FactorFieldFormat, (float)wMul.Value / wDiv.Value);

            writer.Write(PvrAutomaticCalibrationFactorText.DescriptionFieldFormat, ID.Val + 1);

            return writer.ToString();
        }
    }
}
