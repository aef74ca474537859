/*
 * Reads the automatic calibration block by supplying PvrAutomaticCalibrationFactor to the generic
 * block's factor parsing, then sets the localized header title once the factors are parsed.
 */
using System.IO;

namespace Tormera.Devices.DataCollection.ADR.PVR
{
    public class PvrAutomaticCalibrationBlock : PvrCalibrationBlock<PvrAutomaticCalibrationFactor>
    {
        public PvrAutomaticCalibrationBlock(Stream input) : base(input)
        {
            HeaderTitle = PvrAutomaticCalibrationBlockText.HeaderTitle;
        }

        protected override PvrAutomaticCalibrationFactor CreateCalibrationFactor(Stream input)
        {
            return new PvrAutomaticCalibrationFactor(input);
        }
    }
}
