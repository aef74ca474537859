/*
 * Reads a PVR header's temperature calibration factors, using the shared calibration block with a
 * temperature title.
 */
using System.IO;

namespace Tormera.Devices.DataCollection.ADR.PVR
{
    public class PvrTemperatureCalibrationBlock : PvrCalibrationBlock<PvrTemperatureCalibrationFactor>
    {
        public PvrTemperatureCalibrationBlock(Stream input) : base(input)
        {
            HeaderTitle = PvrTemperatureCalibrationBlockText.HeaderTitle;
        }

        /// <summary>
        /// Lets the base block read factors from the stream as temperature factors.
        /// </summary>
        protected override PvrTemperatureCalibrationFactor CreateCalibrationFactor(Stream input)
        {
            return new PvrTemperatureCalibrationFactor(input);
        }
    }
}
