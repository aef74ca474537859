/*
 * Holds the array-level settings as a keyed collection of small value blocks. The factory supplies
 * a typed value block with defaults for each known detail identifier. The ArrayType and
 * PrimaryDirection properties read and write through that collection. Equality covers only those
 * two settings. The extension method uses them to give each flow number a compass direction,
 * reversing odd flows on fibre and sensor arrays.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    #region libraries

    using System;

    using DorriVia.Binary;

    #endregion

    /// <summary>
    /// Captures the properties for the array settings within an ADR setup file. 
    /// </summary>
    public class ArrayDetails : SetupObjectCollection<ArraySettingDetail>, IArrayDetails
    {
        /// <summary>
        /// Instantiates an object block based on the given value.
        /// </summary>
        /// <param name="blockId">The block id.</param>
        /// <returns>An <see cref="IAdrObjectBlock" /> instance.</returns>
        protected internal override IAdrObjectBlock GetSetupObject(ArraySettingDetail blockId)
        {
            IAdrObjectBlock result;
            // The number passed to each SetupObjectNumericValue matches the top of the range noted
            // beside its case.
            switch (blockId)
            {
                case ArraySettingDetail.ArrayType:

                    // 1 octet
                    result = new SetupObjectEnumeratedValue<ADRSensorArrayType>(default(ADRSensorArrayType));
                    break;

                case ArraySettingDetail.CountRatio:

                    // 2 octets
                    result = new SetupObjectNumericValue(999L);
                    break;

                case ArraySettingDetail.Timeout:

                    // 2 octets
                    result = new SetupObjectNumericValue(999L);
                    break;

                case ArraySettingDetail.AutocalibrationAxleNumber:

                    // 1 octet, valid values 0..20
                    result = new SetupObjectNumericValue(20L);
                    break;

                case ArraySettingDetail.AutocalibrationClass:

                    // 1 octet, valid values 0..64
                    result = new SetupObjectNumericValue(64L);
                    break;

                case ArraySettingDetail.ArrayDimensions:

                    // ArrayDimensions
                    result = new ArrayDimensions();
                    break;

                // PrimaryDirection starts at -1, the value DirectionForFlow treats as undefined,
                // until it is read or set.
                case ArraySettingDetail.PrimaryDirection:

                    // 9 bits 0..359 value
                    result = new SetupObjectNumericValue(359L) { Value = -1 };
                    break;

                default:
                    result = base.GetSetupObject(blockId);
                    break;
            }

            return result;
        }

        #region Public Properties

        /// <summary>
        /// A typed accessor that maps the ArrayType entry of this collection to and from the sensor
        /// array enum.
        /// </summary>
        private readonly SetupObjectValueReaderWriter<ArraySettingDetail,
                                                       ADRSensorArrayType,
                                                       SetupObjectEnumeratedValue<ADRSensorArrayType>> arrayReader =
            new SetupObjectValueReaderWriter<ArraySettingDetail,
                                             ADRSensorArrayType,
                                             SetupObjectEnumeratedValue<ADRSensorArrayType>>();

        /// <summary>
        /// Gets or sets the type of the array.
        /// </summary>
        /// <value>The type of the array.</value>
        public ADRSensorArrayType? ArrayType
        {
            get => arrayReader.GetValue(this, ArraySettingDetail.ArrayType);

            set => arrayReader.SetValue(this, ArraySettingDetail.ArrayType, value);
        }

        /// <summary>
        /// Gets or sets the primary direction.
        /// </summary>
        /// <value>The primary direction.</value>
        public int? PrimaryDirection
        {
            get => RetrieveAsInteger(ArraySettingDetail.PrimaryDirection);

            set => SetFromInteger(ArraySettingDetail.PrimaryDirection, value);
        }

        #endregion Public Properties

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>
        ///   <c>true</c> if the specified object is equal to the current object; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // Only ArrayType and PrimaryDirection are compared. Count ratio, timeout,
            // autocalibration and dimensions do not affect equality.
            var result = true;

            if (!(obj is ArrayDetails details))
            {
                result = false;
            }
            else
            {
                if (details.ArrayType!=ArrayType)
                {
                    result = false;
                }

                if (details.PrimaryDirection != PrimaryDirection)
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // Hashes the same two settings Equals compares, so equal instances hash alike. A null
            // nullable contributes 0.
            var hashCode = ArrayType.GetHashCode() + PrimaryDirection.GetHashCode();

            return hashCode;
        }
    }

    /// <summary>
    /// Extension methods for the <see cref="ArrayDetails"/> type.
    /// </summary>
    public static class ArrayDetailsExtensions
    {
        /// <summary>
        /// Matches the -1 that ArrayDetails assigns as the initial primary direction.
        /// </summary>
        private const int UndefinedDirection = -1;

        /// <summary>
        /// Gets the direction for the specified flow number (channel).
        /// </summary>
        /// <param name="arrayDetails">The array details.</param>
        /// <param name="flowNumber">The flow number.</param>
        /// <returns>
        /// an appropriate direction
        /// </returns>
        public static int DirectionForFlow(this ArrayDetails arrayDetails, int flowNumber)
        {
            // Without a usable primary direction, every flow reports -1.
            if (!arrayDetails.PrimaryDirection.HasValue || arrayDetails.PrimaryDirection == UndefinedDirection)
            {
                return UndefinedDirection;
            }

            var result = arrayDetails.PrimaryDirection.Value;
            var returnDirection = result;

            // A null array type goes through the switch as the enum's default value.
            switch (arrayDetails.ArrayType.GetValueOrDefault())
            {
                // These array types report the primary direction for every flow number.
                case ADRSensorArrayType.A2Fibres:
                case ADRSensorArrayType.ANIpad:
                case ADRSensorArrayType.LocalPower:
                case ADRSensorArrayType.AAplus:
                    break;

                // For these types, odd flow numbers face the opposite way. With a primary of 90,
                // flow 1 gives (90 + 180) % 360 = 270 and flow 2 gives 90. With a primary of 300,
                // flow 3 gives 120.
                case ADRSensorArrayType.A1Sensors:
                case ADRSensorArrayType.A3Fibres:
                case ADRSensorArrayType.A4Fibres:
                case ADRSensorArrayType.A5Fibres:
                case ADRSensorArrayType.A7Fibres:
                case ADRSensorArrayType.A8Fibres:
                case ADRSensorArrayType.A9Fibres:
                case ADRSensorArrayType.A10Fibres:
                case ADRSensorArrayType.A12Fibres:
                case ADRSensorArrayType.A15Fibres:
                case ADRSensorArrayType.A16Fibres:
                case ADRSensorArrayType.A17Fibres:
                case ADRSensorArrayType.A18Fibres:
                case ADRSensorArrayType.A19Fibres:
                case ADRSensorArrayType.A20Fibres:
                case ADRSensorArrayType.A21Fibres:
                case ADRSensorArrayType.A22Fibres:
                case ADRSensorArrayType.A23Fibres:
                case ADRSensorArrayType.A24Fibres:
                case ADRSensorArrayType.A25Fibres:
                case ADRSensorArrayType.A26Fibres:
                case ADRSensorArrayType.A27Fibres:
                case ADRSensorArrayType.A29Fibres:
                case ADRSensorArrayType.A30Fibres:
                    if (flowNumber % 2 == 1)
                    {
                        returnDirection = (result + 180) % 360;
                    }
                    break;

                // Paired arrays keep the primary direction on every flow.
                case ADRSensorArrayType.A29Pairs:
                    break;

                default:
                    // The recorder's own array codes (AT_) follow their rule for flows within an
                    // array; any other type not listed throws, so a new sensor array type must be
                    // added to one of the groups above.
                    returnDirection = arrayDetails.ArrayType.GetValueOrDefault().DirectionForFlowWithinArray(flowNumber, result);
                    break;
            }

            return returnDirection;
        }
    }

}
