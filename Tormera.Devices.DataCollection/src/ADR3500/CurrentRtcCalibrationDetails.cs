namespace Tormera.Devices.DataCollection.ADR3500
{
    /// <summary>
    ///     Holds current RTC Calibration information.
    /// </summary>
    public class CurrentRtcCalibrationDetails
    {
        internal CurrentRtcCalibrationDetails(double calibrationFrequency, int frequencyError, int calibrationFactor)
        {
            CalibrationFrequency = calibrationFrequency;
            FrequencyError = frequencyError;
            CalibrationFactor = calibrationFactor;
        }

        /// <summary>
        ///     Gets the calibration frequency.
        /// </summary>
        public double CalibrationFrequency { get; }

        /// <summary>
        ///     Gets the frequency error.
        /// </summary>
        public int FrequencyError { get; }

        /// <summary>
        ///     Gets the calibration factor.
        /// </summary>
        public int CalibrationFactor { get; }
    }
}
