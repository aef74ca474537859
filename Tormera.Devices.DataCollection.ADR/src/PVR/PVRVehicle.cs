using System;
using System.Diagnostics.Contracts;
using System.Timers;
using System.Drawing.Design;
using System.ComponentModel.Design;

using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Common;
using Tormera.Devices.DataCollection.ADR.Utilities;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.ADR.PVR.Utilities;
using Tormera.Common;
using DorriVia.Binary;

namespace Tormera.Devices.DataCollection.ADR.PVR
{
    #region Enums
    // DO NOT REMOVE DocumentationSupport.EnumDescriptionTexts
    /// <summary>
    /// Vehicle details available.  Some details are mutually exclusive and cannot
    /// be read simultaneously.
    /// </summary>
    public enum PvrVehicleDetail
    {
        /// <summary>
        /// Number of axles.
        /// </summary>
        NumberOfAxles,
        /// <summary>
        /// Speed.
        /// </summary>
        Speed,
        /// <summary>
        /// Class.
        /// </summary>
        Class,
        /// <summary>
        /// Headway.
        /// </summary>
        Headway,
        /// <summary>
        /// Gap.
        /// </summary>
        Gap,
        /// <summary>
        /// Length - optimal for vehicle size.  Magnetic.
        /// </summary>
        MagneticLength,
        /// <summary>
        /// Length - optimal for vehicle size.  Wheelbase.
        /// </summary>
        WheelbaseLength,
        /// <summary>
        /// Status.  Well defined internal deifinition - but we have
        /// limited it to enum mapping as per ADR documentation.
        /// </summary>
        Status,
        /// <summary>
        /// Temperature.
        /// </summary>
        Temperature,
        /// <summary>
        /// This contains the vehicle number.  There is no conflict with this header,
        /// and it must be used to identify each vehicle for level 3 processing.
        /// </summary>
        VehicleNumber,
        /// <summary>
        /// Gross Weight.
        /// </summary>
        GrossWeight,
        /// <summary>
        /// Inter axle spacing.
        /// </summary>
        InterAxleSpacing,
        /// <summary>
        /// Axle weights.
        /// </summary>
        AxleWeights,
        /// <summary>
        /// Wheel weights.
        /// </summary>
        WheelWeights,
        /// <summary>
        /// The deprecated ViolationCode. The best option now is to read the vehicle
        /// status flags (via <see cref="Status"/>) which provide the same information.
        /// Interpret unbalanced axles and apparent tail gaiting as violations.
        /// </summary>
        ViolationCode,
        /// <summary>
        /// Optional deceleration reading; pairs with e.g. AxleWeights, but not WheelWeights.
        /// </summary>
        Acceleration,
        /// <summary>
        /// Standard format autocalibration information. NULL if no autocalibration factor
        /// adjustment occurred.
        /// </summary>
        Autocalibration,
        /// <summary>
        /// Obsolete. Temperature calibration factors are currently read out as part of the autocalibration details.
        /// </summary>
        [Obsolete("Where applicable, temperature calibration factors are now included alongside any automatic calibration updates.", true)]
        TemperatureCalibration,

        /// <summary>
        /// Indicates which sensors are used by each lane for length calculations.
        /// </summary>
        SensorsUsed
    }

    /// <summary>
    /// Flags indicating whether a particular detail is included.
    /// </summary>
    [Flags]
    public enum PvrVehicleDetailFlags
    {
        None = 0,
        NumberOfAxles = 0x00000001,
        Speed = 0x00000002,
        Class = 0x00000004,
        Headway = 0x00000008,
        Gap = 0x00000010,
        MagneticLength = 0x00000020,
        WheelbaseLength = 0x00000040,
        AdditionalFlags1 = 0x00000080,
        Status = 0x00000100,
        Temperature = 0x00000200,
        VehicleNumber = 0x00000400,
        GrossWeight = 0x00000800,
        InterAxleSpacing = 0x00001000,
        AxleWeights = 0x00002000,
        WheelWeights = 0x00004000,
        AdditionalFlags2 = 0x00008000,
        ViolationCode = 0x00010000,
        Acceleration = 0x00020000,
        Autocalibration = 0x00040000,
        TemperatureCalibration = 0x00080000,
        SensorsUsed = 0x00100000,
        ArrivalDate = 0x00200000,
        ArrivalTime = 0x00400000,
        Flow = 0x00800000,
        All = 0xffffff,

        // The fields under the names reports and exports use for them.
        ClassID = Class,
        Axles = NumberOfAxles,
        Axle = NumberOfAxles,
        Length = MagneticLength,
        Length2 = WheelbaseLength,
        Length3 = InterAxleSpacing,
        Wheelbase = InterAxleSpacing,
        Weight1 = GrossWeight,
        Weight2 = AxleWeights,
        Weights = AxleWeights,
        ActualAutomaticCalibrationFactor = Autocalibration
    }

    /// <summary>
    /// All available vehicle status flags.  Values are defined in ADR's docs.
    /// </summary>
    [Flags]
    public enum VehicleStatusFlag
    {
        NoProblems                      = 0,
        None                            = NoProblems,
        Valid                           = NoProblems,   // The names the TMG exports use
        Success                         = NoProblems,
        VehicleHasDataValidFlagSet      = NoProblems,   // and the TMG 2001 weight export
        UnbalancedAxles                 = 0x0001,   // Those regarded as being violations
        ClassifiedByDefault             = 0x0002,
        VehicleOffScale                 = 0x0004,
        ApparentTailgating              = 0x0008,   // More than one pair of tubes detected within system capabilities, and length used is for smallest count
        AverageSpeedUsed                = 0x0010,
        LagSensorForLengthCalculations  = 0x0020,
        NoLoopActivation                = 0x0040,
        ExtraStatusPresent              = 0x0080,   // Unusual for this flag to occur
        AutocalibrationTriggered        = 0x0100,   // This vehicle triggered an automatic calibration
        AxleWeightOverflow              = 0x0200    // Commonly due to sudden very large weight changes in wim sensors
    }
    #endregion
}
