/*
 * Decodes one per-vehicle record at a time from a binary stream into a Vehicle. Each record starts
 * with a flag byte, a packed four-byte arrival time and a flow byte; bits 0 to 6 of the flag byte
 * name optional elements. Bit 7 announces another block, which has its own flag byte and length
 * byte and whose bits name the next seven element kinds. A table built in the constructor maps
 * each PvrVehicleDetail to a small reader method, and ReadFlaggedElements calls them in bit order,
 * so elements that depend on the axle count need it to have been read earlier in the same record.
 * The year is not in the data and comes from the constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using log4net;
using DorriVia.Binary;
using Tormera.Common;
using System.Globalization;

namespace Tormera.Devices.DataCollection.ADR.PVR
{
    /// <summary>
    /// This class is responsible for encoding the primary vehicle
    /// record structures
    /// </summary>
    internal class AdrPvrStreamReader
    {
        /// <summary>
        /// Each element reader consumes exactly its element's bytes from the reader and stores the
        /// decoded value on the vehicle.
        /// </summary>
        private delegate void ReadVehicleElement(BinaryReader input, Vehicle vehicle);

        private readonly ILog _logger = LogManager.GetLogger(typeof(AdrPvrStreamReader));

        /// <summary>
        /// Arrival times carry only month, day and time of day, so every timestamp is given this
        /// year.
        /// </summary>
        private readonly int _fullYear;
        private readonly Dictionary<PvrVehicleDetail, ReadVehicleElement> _elementReaders;

        public AdrPvrStreamReader(int expectedFullYear)
        {
            _fullYear = expectedFullYear;

            // Keys are PvrVehicleDetail values, which ReadFlaggedElements derives as bit number
            // plus seven per extension block.
            _elementReaders = new Dictionary<PvrVehicleDetail, ReadVehicleElement>();
            _elementReaders[PvrVehicleDetail.NumberOfAxles] = ReadNumberOfAxles;
            _elementReaders[PvrVehicleDetail.Speed] = ReadSpeed;
            _elementReaders[PvrVehicleDetail.Class] = ReadClass;
            _elementReaders[PvrVehicleDetail.Headway] = ReadHeadway;
            _elementReaders[PvrVehicleDetail.Gap] = ReadGap;
            _elementReaders[PvrVehicleDetail.MagneticLength] = ReadMagneticLength;
            _elementReaders[PvrVehicleDetail.WheelbaseLength] = ReadTotalWheelbase;
            _elementReaders[PvrVehicleDetail.Status] = ReadStatus;
            _elementReaders[PvrVehicleDetail.Temperature] = ReadTemperature;
            _elementReaders[PvrVehicleDetail.VehicleNumber] = ReadVehicleNumber;
            _elementReaders[PvrVehicleDetail.GrossWeight] = ReadGrossWeightField;
            _elementReaders[PvrVehicleDetail.InterAxleSpacing] = ReadAxleSpacingArray;
            _elementReaders[PvrVehicleDetail.AxleWeights] = ReadAxleWeightArray;
            _elementReaders[PvrVehicleDetail.WheelWeights] = SkipWheelWeights;
            _elementReaders[PvrVehicleDetail.ViolationCode] = ReadViolationCode;
            _elementReaders[PvrVehicleDetail.Acceleration] = ReadAcceleration;
            _elementReaders[PvrVehicleDetail.Autocalibration] = ReadCalibrationItems;
            _elementReaders[PvrVehicleDetail.SensorsUsed] = ReadSensorsUsed;
            // Strict processing is on by default; it decides whether ReadStatus may read a second
            // status byte.
            StrictProcessing = true;
        }

        public bool StrictProcessing { get; set; }


       private void ReadCalibrationItems(BinaryReader input, Vehicle vehicle)
       {
           // This block contains all of the autocalibration factors.
           // It includes the factors for autocalibration & temperature calibration. 
           // This block of data indicates which axles the calibration values are intended to be applied to.
           
           // Read the factors into a collection.
           var calibrationFactors = new List<CalibrationFactor>();
           // The group count comes first and is read from the stream underneath the BinaryReader.
           var nGroups = new BYTEField();
           nGroups.Read(input.BaseStream);

           for (var factor = 0; factor < nGroups.Val; factor++)
            {
                // Each factor is one id byte followed by a numerator and a denominator, each a
                // little-endian 16-bit value as BinaryReader reads them.
                var calibrationFactor = new CalibrationFactor
                {
                    Id = input.ReadByte(),
                    Numerator = input.ReadUInt16(),
                    Denominator = input.ReadUInt16(),
                };

                // Every factor is collected whatever its id; only ids 255 and 254 are assigned
                // below, and the rest are read only to keep the stream aligned.
                calibrationFactors.Add(calibrationFactor);
            }

           // Assign the autocalibration factors to the vehicle.
           // Automatic calibration factors have ID 255. (0xff)
           vehicle.AutomaticCalibrationFactors = calibrationFactors.Where(s => s.Id == 255).ToList();

           // Assign the temperature calibration factors to the vehicle.
           // Temperature calibration factors have ID 254. (0xfe)
           vehicle.TemperatureCalibrationFactors = calibrationFactors.Where(s => s.Id == 254).ToList();
           
       }

        private void SkipWheelWeights(BinaryReader input, Vehicle vehicle)
        {
            // The skip length depends on the axle count, so the NumberOfAxles element must come
            // before this one in the record; a 5-axle vehicle moves the stream 10 bytes forward.
            if (!vehicle.NumberOfAxles.HasValue)
            {
                throw new ArgumentException("Cannot skip wheel weights if the number of axles is unknown.");
            }

            // Skip twice the number of axles; skipping every second value.
            var count = vehicle.NumberOfAxles.Value * 2;

            // Files don't seem to have this value anyway.
            input.BaseStream.Seek(count, SeekOrigin.Current);
        }

        private void ReadViolationCode(BinaryReader input, Vehicle vehicle)
        {
            // The 16-bit value is cast directly to the flag set, so each bit keeps its position.
            vehicle.ViolationFlags = (ADRViolationFlag)input.ReadUInt16();
        }

        private void ReadAcceleration(BinaryReader input, Vehicle vehicle)
        {
            vehicle.Acceleration = input.ReadUInt16();
        }

        private void ReadAxleWeightArray(BinaryReader input, Vehicle vehicle)
        {
            // Weights are two bytes each in axle order, and at most 15 are read; 3 axles read 6
            // bytes into AxleWeight[0] to AxleWeight[2].
            if (!vehicle.NumberOfAxles.HasValue)
            {
                throw new ArgumentException("Cannot read axle weights if the number of axles is unknown.");
            }

            for (int i = 0; i < vehicle.NumberOfAxles && i < VehicleStructure.MaximumAxles; i++)
            {
                try
                {
                    vehicle.AxleWeight[i] = input.ReadUInt16();
                }
                catch (Exception)
                {
                    // The axle number and timestamp are logged before rethrowing, so the caller
                    // still receives the original exception.
                    _logger.DebugFormat("Caught exception attempting to read axle weight {0} for the vehicle that arrived at {1} with {2} axles",
                        i + 1,
                        vehicle.TimeStamp,
                        vehicle.NumberOfAxles);
                    throw;
                }
            }
        }

        private void ReadAxleSpacingArray(BinaryReader input, Vehicle vehicle)
        {
            if (!vehicle.NumberOfAxles.HasValue)
            {
                throw new ArgumentException("Cannot read axle spacing information if the number of axles is unknown.");
            }

            // A vehicle with n axles has n - 1 spacings; all of them are read to keep the stream
            // aligned, but only the first 15 are stored, so 18 axles read 17 values and keep 15.
            // With zero axles the loop does not run.
            for (var i = 0; i < vehicle.NumberOfAxles - 1; i++)
            {
                try
                {
                    if (i < VehicleStructure.MaximumAxles)
                    {
                        vehicle.Wheelbase[i] = input.ReadUInt16();
                    }
                    else
                    {
                        input.ReadUInt16();
                    }
                }
                catch (Exception)
                {
                    _logger.DebugFormat("Caught exception attempting to read axle spacing {0} for the vehicle that arrived at {1} with {2} axles",
                        i + 1,
                        vehicle.TimeStamp,
                        vehicle.NumberOfAxles);

                    throw;
                }
            }
        }

        private void ReadGrossWeightField(BinaryReader input, Vehicle vehicle)
        {
            // Gross weight has its own encoding, which ADRData reads directly from the stream
            // underneath the reader.
            var adrData = new ADRData(input.BaseStream);
            vehicle.GrossWeight = adrData.Value;
        }

        private void ReadStatus(BinaryReader input, Vehicle vehicle)
        {
            // In strict mode, a clear top bit on the first byte means a second byte follows;
            // outside strict mode only one byte is ever read.
            var flag = input.ReadByte();
            // When no second byte is read, the high byte is taken as 0xFF, which becomes 0x00
            // after the inversion; flag 0x85 gives 0xFF85, stored as 0x007A.
            var second = (0xFF);

            // Reads the second byte if the first flag indicates that there is a second
            // and when we're in strict processing mode.
            if (StrictProcessing && (flag & 0x80) == 0)
            {
                second = input.ReadByte();
            }

            // Inverts the flag bits.
            vehicle.Status = (VehicleStatusFlag)(0xFFFF ^ ((second << 8) | flag));
        }

        private void ReadTemperature(BinaryReader input, Vehicle vehicle)
        {
            vehicle.RoadTemperature = input.ReadByte();
        }

        private void ReadVehicleNumber(BinaryReader input, Vehicle vehicle)
        {
            vehicle.Number = input.ReadUInt16();
        }

        private void ReadNumberOfAxles(BinaryReader input, Vehicle vehicle)
        {
            vehicle.NumberOfAxles = input.ReadByte();
        }

        private void ReadSpeed(BinaryReader input, Vehicle vehicle)
        {
            vehicle.Speed = input.ReadUInt16();
        }

        private void ReadClass(BinaryReader input, Vehicle vehicle)
        {
            // The stored class is one more than the encoded byte, so byte 0 becomes class 1.
            vehicle.Class = (input.ReadByte() + 1);
        }

        private void ReadHeadway(BinaryReader input, Vehicle vehicle)
        {
            vehicle.Headway = input.ReadUInt16();
        }

        private void ReadGap(BinaryReader input, Vehicle vehicle)
        {
            vehicle.Gap = input.ReadUInt16();
        }

        private void ReadMagneticLength(BinaryReader input, Vehicle vehicle)
        {
            vehicle.MagneticLength = input.ReadUInt16();
        }

        private void ReadTotalWheelbase(BinaryReader input, Vehicle vehicle)
        {
            vehicle.WheelbaseLength = input.ReadUInt16();
        }

        private void ReadSensorsUsed(BinaryReader input, Vehicle vehicle)
        {
            vehicle.SensorsUsed = input.ReadByte();
        }


        /// <summary>
        /// The BinaryReader is not disposed, so the caller's stream stays open and is left just
        /// after the record, ready for the next call.
        /// </summary>
        public Vehicle Read(Stream input)
        {
            return Read(new BinaryReader(input));
        }

        /// <summary>
        /// Stream must be positioned on the correct byte.
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private Vehicle Read(BinaryReader reader)
        {
            // Kept only for the diagnostic messages about blocks that end at an unexpected offset.
            var processingVehicleOffset = reader.BaseStream.Position;

            var vehicleData = new Vehicle();
            // Bit c of a block's flag byte names PvrVehicleDetail c plus this offset; the offset
            // grows by 7 for each extension block, so the second block covers values 7 to 13.
            var optionalElementStartOffset = 0;

            try
            {
                // An end of stream on this first byte is the normal end of the data and returns
                // null through the outer catch; an end of stream anywhere later means a truncated
                // record.
                var flagField = reader.ReadByte();

                try
                {
                    // This has to be done in a specific order
                    // 0 - Arrival Time
                    // 1 - Flow Information (Lane Id / Direction)
                    // 2 - Presence of Optional Elements: Vehicle Number, Speed, Vehicle Classification
                    vehicleData.TimeStamp = ReadArrivalTime(reader);
                    // The flow byte is stored as read, without decoding.
                    vehicleData.FlowNumber = reader.ReadByte();

                    // Read the standard fields on the first pass.
                    ReadFlaggedElements(flagField, reader, vehicleData, optionalElementStartOffset);

                    // Further optional elements are indicated by bit 7 of the flag field.
                    // So just keep parsing more fields while bit 7 is set.
                    while ((flagField & 0x80) != 0)
                    {
                        // Move onto the next set of optional elements.
                        optionalElementStartOffset += 7;

                        // Read the flag field.
                        flagField = reader.ReadByte();

                        // Read the length of this optional block.
                        var detailFieldLength = reader.ReadByte();
                        // The length counts the flag and length bytes themselves, hence the
                        // minimum of 2 and the - 2 below: a length of 7 leaves 5 bytes of
                        // elements. The FileReaderException thrown here is caught by the general
                        // handler below and wrapped again.
                        if (detailFieldLength < 2)
                        {
                            var errorMessage = string.Format(CultureInfo.CurrentCulture,
                                "Encoded length field at offset {0} in file is less than the expected minimum value of 2.",
                                reader.BaseStream.Position - 1);

                            throw new FileReaderException(errorMessage);
                        }

                        // After reading all of the optional fields indicated, the stream should be positioned at this offset.
                        var expectedOffset = reader.BaseStream.Position + detailFieldLength - 2;

                        
                        // Read the optional elements identified.
                        ReadFlaggedElements(flagField, reader, vehicleData, optionalElementStartOffset);

                        // Ensure that we've read the rest of the data associated with this field.
                        if (reader.BaseStream.Position != expectedOffset)
                        {
                            _logger.DebugFormat(CultureInfo.CurrentCulture, "Vehicle starting at offset {0} (0x{0:X})) was a bit odd....", processingVehicleOffset);
                            _logger.DebugFormat(CultureInfo.CurrentCulture, 
                                "End offset after reading optional vehicle elements starting at offset {0} did not match expected. " +
                                "(Offset was {1} and was expected to be {2}) " +
                                "Vehicle arrived at: {3}",
                                optionalElementStartOffset,
                                reader.BaseStream.Position,
                                expectedOffset, vehicleData.TimeStamp);

                            // Only a short read is corrected, by jumping forward to the end of the
                            // block; a read that went past the end is logged and the position is
                            // left where it is.
                            if (reader.BaseStream.Position < expectedOffset)
                                reader.BaseStream.Position = expectedOffset;
                        }
                    }
                }
                catch (EndOfStreamException)
                {
                    // A record cut off by the end of the data is not returned, and the dedicated
                    // exception lets callers tell truncation apart from bad content.
                    _logger.Warn("The end of the file was reached part way through a vehicle. The invalid vehicle has been discarded.");
                    throw new FileReaderEndOfFileException();
                }
                catch (Exception ex)
                {
                    // Every other failure, including element reader and timestamp errors, is
                    // wrapped as a FileReaderException with the original as its inner exception.
                    throw new FileReaderException("The vehicle data appears to contain invalid entries.", ex);
                }
            }
            catch (EndOfStreamException)
            {
                // Treat this like a normal end of file because it isn't unexpected.
                return null;
            }
            
            return vehicleData;
        }

        private void ReadFlaggedElements(byte flagField, BinaryReader input, Vehicle vehicle, int offset  )
        {
            // Only bits 0 to 6 are element flags; bit 7 is the continuation marker, which Read
            // handles.
            for (var c = 0; c < 7; c++)
            {
                if ((flagField & (1 << c)) == 0) continue;

                var flag = (PvrVehicleDetail) (c + offset);
                ReadVehicleElement element;

                // A detail with no registered reader is logged, and its bytes are not consumed
                // here.
                if (_elementReaders.TryGetValue(flag, out element))
                {
                    try
                    {
                        element(input, vehicle);
                    }
                    catch (Exception ex)
                    {
                        var errorDetails = string.Format(CultureInfo.CurrentCulture,
                            "Caught exception reading element {0} for the vehicle with arrival time {1}",
                            flag, vehicle.TimeStamp);

                        _logger.Debug(errorDetails, ex);
                        throw;
                    }
                }
                else
                {
                    _logger.WarnFormat("There is no element reader available for elements of type {0}", flag);
                }
            }
        }

        
        private DateTime ReadArrivalTime(BinaryReader input)
        {
            // The packed layout puts tenths of a second within the minute in bits 0 to 9, minutes
            // in 10 to 15, hours in 16 to 20, day in 21 to 25 and month in 26 to 29; bits 30 and
            // 31 are not used. A low field of 357 gives 35 seconds and 7 tenths, stored as 700 ms.
            var value = input.ReadUInt32();
            var tenths = Convert.ToInt16((value & 0x3FF) % 10);
            var seconds = Convert.ToInt16((value & 0x3FF) / 10);
            var minutes = Convert.ToInt16((value & 0xFC00) >> 10);
            var hours = Convert.ToInt16((value & 0x1F0000) >> 16);
            var days = Convert.ToInt16((value & 0x3E00000) >> 21);
            var months = Convert.ToInt16((value & 0x3C000000) >> 26);

            try
            {
                // Check for some reasonableness in the vehicle timestamp.
                return new DateTime(_fullYear, months, days, hours, minutes, seconds, (tenths * 100));
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // The raw fields are logged before deciding whether the value can be recovered.
                var vehicleTimestamp = "{0}/{1}/{2} {3}:{4}:{5}.{6}!".FormatWith(_fullYear, months, days, hours, minutes, seconds, tenths);
                // Seconds of 60 or 61 roll into the next minute, so 23:59:60.5 becomes 00:00:00.5
                // of the following day; any other invalid field, such as month 0 or seconds above
                // 61, is rethrown, and Read then reports the record as invalid.
                _logger.DebugFormat("File contained a vehicle with an apparent timestamp of: {0}!", vehicleTimestamp);

                // Handle vehicle seconds equal to 60 or 61 without throwing an error.
                if (seconds < 60 || seconds > 61)
                    // This is likely a sign that the PVR file is corrupted, break out of the file.
                    throw new ArgumentOutOfRangeException("Apparent vehicle timestamp of {0} does not represent a valid time.".FormatWith(vehicleTimestamp), ex);

                // If the second is 60 or 61, set the seconds property to 0 in the DateTime and add the number of seconds to it.
                // This should still result in a proper timestamp.
                return new DateTime(_fullYear, months, days, hours, minutes, 0, (tenths * 100)).AddSeconds(seconds);
            }
        }
    }
}
