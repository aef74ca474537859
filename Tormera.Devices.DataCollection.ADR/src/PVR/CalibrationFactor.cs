namespace Tormera.Devices.DataCollection.ADR.PVR
{
    /// <summary>
    /// A calibration factor as a vehicle record gives it: the id of what it applies to (255 for
    /// an automatic calibration, 254 for a temperature calibration) and the factor as a fraction.
    /// </summary>
    public class CalibrationFactor
    {
        public int Id { get; set; }

        public int Numerator { get; set; }

        public int Denominator { get; set; }

        /// <summary>The factor: numerator divided by denominator (0 for a zero denominator).</summary>
        public double Value => Denominator == 0 ? 0 : (double)Numerator / Denominator;
    }
}
