using System;
using System.Linq;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollection.ADR3500
{
    /// <summary>
    ///     Provides the 0x78 setup item that triggers an RTC Calibration.
    /// </summary>
    internal class RtcCalibrationDetailsObject : IAdrObject
    {
        private readonly AdrByteArray _data;
        private readonly IAdrObject _innerObject;
        private readonly byte _enableLseToMco1;

        /// <summary>
        ///     Creates a new RTC Calibration Details instance.
        /// </summary>
        public RtcCalibrationDetailsObject(bool enableLseToMco1)
        {
            _data = new AdrByteArray();
            _innerObject = _data.WithIdentifier<AdrX500SetupIdentifier>(SetupFileBaseIdentifier.AdrX500,
                                                                        AdrX500SetupIdentifier.RtcFrequencyCalibration);
            _enableLseToMco1 = enableLseToMco1 ? (byte)1 : (byte)0;
        }

        /// <summary>
        ///     Creates a new RTC Calibration Details instance that communicates the new calibration
        ///     factor to the device.
        /// </summary>
        public RtcCalibrationDetailsObject(double newCalibrationFactor)
        {
            _data = new AdrByteArray();
            _innerObject = _data.WithIdentifier<AdrX500SetupIdentifier>(SetupFileBaseIdentifier.AdrX500,
                                                                        AdrX500SetupIdentifier.RtcFrequencyCalibration);
            CurrentRtcCalibrationDetails = new CurrentRtcCalibrationDetails(newCalibrationFactor, 0, 0);
        }

        /// <summary>
        ///     Gets the results of the RTC Calibration.
        /// </summary>
        public CurrentRtcCalibrationDetails CurrentRtcCalibrationDetails { get; private set; }

        /// <summary>
        ///     Generates the final data that will be sent in the 0x78 setup object.
        /// </summary>
        /// <returns>
        ///     The encoded calibration data to send to the device.
        /// </returns>
        public byte[] GetEncodedValue()
        {
            byte[] data = new byte[4];

            Convert.ToInt32((CurrentRtcCalibrationDetails?.CalibrationFrequency ?? 0) * 1000)
                   .CopyToByteArray(data, 0, 4);

            _data.Data = data;

            return _innerObject.GetEncodedValue();
        }

        /// <summary>
        ///     Retrieves the encoded data necessary for getting and setting the 0x78 setup object.
        /// </summary>
        public byte[] GetEncodedId()
        {
            return _innerObject.GetEncodedId().Append(_enableLseToMco1).ToArray();
        }

        /// <summary>
        ///     Provides a bracketed human readable value of the 0x78 setup object.
        /// </summary>
        public string GetId()
        {
            return _innerObject.GetId();
        }

        /// <summary>
        ///     Processes the response received from an attempt to get the 0x78 setup object.
        /// </summary>
        public void DecodeValue(byte[] data)
        {
            _innerObject.DecodeValue(data);

            if (_data.Data.Length != 8)
                throw new InvalidOperationException("The length of data returned from the RTC Calibration request does not match expected.");

            CurrentRtcCalibrationDetails = new CurrentRtcCalibrationDetails(_data.Data.ToInt32(0, 4) / 1000.0,
                                                                              _data.Data.ToInt16(4, 2),
                                                                              _data.Data.ToInt16(6, 2));
        }
    }
}
