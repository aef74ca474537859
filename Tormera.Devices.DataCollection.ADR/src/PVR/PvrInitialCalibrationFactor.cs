/*
 * Initial calibration factor built by its base class from a stream. Its text form writes wMul
 * divided by wDiv as single-precision floats, then the ID, then a fixed description field.
 */
namespace Tormera.Devices.DataCollection.ADR.PVR
{
    using System.IO;

    public class PvrInitialCalibrationFactor : PvrCalibrationFactor
    {
        public PvrInitialCalibrationFactor(Stream input) : base(input) { }

        public override string ToString()
        {
            using (var writer = new StringWriter())
            {
                writer.Write(PvrInitialCalibrationFactorText.FactorFieldFormat, (float)wMul.Value / (float)wDiv.Value);
                writer.Write(PvrInitialCalibrationFactorText.IDFieldFormat, ID.Val);
                writer.Write(PvrInitialCalibrationFactorText.DescriptionFieldFormat);
                return writer.ToString();
            }
        }
    }
}
