/*
 * Calibration block of initial factors: it sets its header title after the base constructor runs,
 * and its override makes each factor read from the stream a PvrInitialCalibrationFactor.
 */
namespace Tormera.Devices.DataCollection.ADR.PVR
{
    using System.IO;

    public class PvrInitialCalibrationBlock : PvrCalibrationBlock<PvrInitialCalibrationFactor>
    {
        public PvrInitialCalibrationBlock(Stream input)
            : base(input)
        {
            HeaderTitle = PvrInitialCalibrationBlockText.HeaderTitle;
        }

        protected override PvrInitialCalibrationFactor CreateCalibrationFactor(System.IO.Stream input)
        {
            return new PvrInitialCalibrationFactor(input);
        }
    }
}
