namespace Tormera.Devices.DataCollection.ADR.PVR
{
    /// <summary>
    /// Details that can be contained by the PVR Header.
    /// </summary>
    public enum PvrHeaderDetail
    {
        /// <summary>
        /// Largest vehicle length mesurable with Z-200 and Roadtubes.
        /// </summary>
        /// <remarks>
        /// This always contains the optimal maximum length in feet for the largest vehicle type.
        /// Z-200 uses headway, while roadtubes use gap.
        /// </remarks>
        MaximumLengths,
        /// <summary>
        /// The record contains the minimum total axle ID count ratio and time out for total
        /// axle ID count.
        /// </summary>
        RatioAndTimeout,
        /// <summary>
        /// Record contains the alarm thresholds.
        /// </summary>
        AlarmThresholds,
        /// <summary>
        /// Initial calibration factors, made up of Auto_Class_Flag setting for lane, set at
        /// setup time (not auto calibration), and CPSX1000 calibration.
        /// </summary>
        InitialCalibrationFactors,
        /// <summary>
        /// Temperature calibration factors based upon the data source at record creation time.
        /// If CPSX1000 was used, then CPSX1000 temperature calibration factors are used, otherwise
        /// the Aux temperature calibration factors are used.
        /// </summary>
        TemperatureCalibrationFactors,
        /// <summary>
        /// Auto calibration factors based upon the data source at record creation time. If the
        /// reason that a header was created is due to automatic calibration, the automatic calibration
        /// factors are parsed out of the string OEM field.
        /// </summary>
        AutomaticCalibrationFactors
    }
}
