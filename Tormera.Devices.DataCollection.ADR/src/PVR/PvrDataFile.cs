/*
 * Loads a PVR data file. The base class parses the header, then vehicle records are read one by
 * one until the reader returns null, and each is given a lane and direction from the header's flow
 * table. Read stores any failure in LastException before rethrowing, so PerformValidation can
 * report it later. Validation adds file-level checks after the base checks, and each runs only
 * while the failure handler keeps returning true. ToString writes version and unit lines, then the
 * base header text, then the vehicles.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

using System.Linq;
using System.Reflection;
using log4net;
using Tormera.Common;
using Tormera.Core;
using Tormera.Core.Converters;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Common;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Devices.DataCollection.ADR.Properties;

namespace Tormera.Devices.DataCollection.ADR.PVR
{
	public sealed class PvrDataFile : PvrFileHeader, IDataFile
	{
		private readonly ILog _logger = LogManager.GetLogger(typeof(PvrDataFile));
		/// <summary>
		/// MinValue marks the cached ActualFinished as not yet computed.
		/// </summary>
		private DateTime _actualFinished = DateTime.MinValue;

		#region Properties

		[LocalizedDisplayName("Vehicles")] public VehicleList Vehicles { get; private set; }

		[LocalizedDisplayName("ActualFinished")]
		public DateTime ActualFinished
		{
			get
			{
				// Computed once and cached, so later changes to Finished or Vehicles are not
				// reflected; a Finished of MaxValue counts as unset and the last vehicle time is
				// used instead, otherwise 10:00:00.000 becomes 09:59:59.999.
				if (_actualFinished == DateTime.MinValue)
				{
					// Time finish for the main object is stored in 1 millisecond accuracy
					_actualFinished = Finished != DateTime.MaxValue
										  ? Finished.AddMilliseconds(-1)
										  : LastVehicleArrived;
				}

				return _actualFinished;
			}
		}

		[LocalizedDisplayName("LastVehicleArrived")]
		public DateTime LastVehicleArrived
		{
			get
			{
				// Falls back to Finished when there are no vehicles; otherwise it takes the latest
				// timestamp and marks it as local time without converting it.
				return Vehicles == null || Vehicles.Count == 0
						   ? Finished
						   : DateTime.SpecifyKind(Vehicles.Max(a => a.TimeStamp), DateTimeKind.Local);
			}
		}

		[LocalizedDisplayName("Fields")] public PvrVehicleDetailFlags Fields { get; private set; }

		public Exception LastException { get; private set; }

		#endregion // Properties

		public PvrDataFile()
		{
			Vehicles = new VehicleList();
		}

		public void Read(Stream input)
		{
			try
			{
				// Cleared so that a failure from an earlier Read does not remain once this one
				// succeeds.
				LastException = null;

				base.Read(input);

				_logger.DebugFormat("File source: {0}", FirmwareVersion);

				// Arrival date, arrival time and flow are always included, whatever the header
				// declares.
				Fields = GetVehicleDetailFlagsFromHeader()
						 | PvrVehicleDetailFlags.ArrivalDate
						 | PvrVehicleDetailFlags.ArrivalTime
						 | PvrVehicleDetailFlags.Flow;

				AdrPvrStreamReader reader = new AdrPvrStreamReader((Started.Year));
				// Firmware numbers 1001 to 4897 are read with strict processing off, while 1000
				// and 4898 stay strict.
				if (FirmwareVersionNumeric > 1000 && FirmwareVersionNumeric < 4898)
					reader.StrictProcessing = false;

				// optimize to an array for speedier processing in the loop below
				CommonHeader.FlowDetails[] flows = GetFlowDetails().ToArray();

				// If the reader throws partway through, the vehicles already added stay in
				// Vehicles.
				var vehicle = reader.Read(input);
				while (vehicle != null)
				{
					// A flow number beyond the flow table leaves Lane and Forward as the reader
					// set them; an even FlowWithinArray such as 0 or 2 marks the vehicle forward,
					// and 1 or 3 does not.
					if (vehicle.FlowNumber < flows.Length)
					{
						FlowDetails fd = flows[vehicle.FlowNumber];
						vehicle.Lane = fd.ArrayNumber;
						vehicle.Forward = fd.FlowWithinArray % 2 == 0;
					}

					Vehicles.Add(vehicle);
					vehicle = reader.Read(input);
				}
			}
			catch (FileReaderException ex)
			{
				// unsupported version, file corrupted, etc.
				LastException = ex;
				// FileReaderException types are rethrown unchanged, keeping their subtype for
				// PerformValidation.
				throw;
			}
			catch (Exception ex)
			{
				// Any other failure is wrapped as fatal, with the original exception kept as the
				// inner exception.
				LastException = new FatalFileReaderException("Unable to read data as PVR", ex);
				throw LastException;
			}
		}

		public bool PerformValidation(ValidationFailureHandler failureHandler, IContext validationContext)
		{
			// The failure handler's return value decides whether the next check runs.
			bool result = base.PerformValidation(failureHandler, validationContext);

			if (result && LastException != null)
			{
				// Only an end-of-file reader exception is reported here; other stored exceptions
				// add no failure in this method.
				if (LastException is FileReaderEndOfFileException)
				{
					result =
						failureHandler.Invoke(
							this,
							new LoggableValidationFailure(
									"FileReader",
									"NonFatalEndOfFile",
									ValidationFailureSeverity.Standard)
								{ Parameters = OriginalFileName ?? "" });
				}
			}

			if (result && Vehicles.Count == 0)
			{
				result = failureHandler.Invoke(this,
											   new LoggableValidationFailure("FileReader",
																	  "NoVehicles",
																	  ValidationFailureSeverity.Accumulated)
												   {
													   Parameters = OriginalFileName ?? ""
												   });
			}

			if (result && Started > ActualFinished)
			{
				result = failureHandler.Invoke(this,
											   new LoggableValidationFailure("FileReader",
																	  "InvalidDates",
																	  ValidationFailureSeverity.Accumulated)
												   {
													   Parameters = OriginalFileName ?? ""
												   });
			}

			if (result)
			{
				int invalidVehicleCount = Vehicles.StatusSummary
					.Where(kvp => kvp.Key != VehicleStatusFlag.None) // Only count invalid vehicles
					.Sum(kvp => kvp.Value); // Sum the counts

				// For example, 100 vehicles with 11 of non-None status give 11.0 percent and fail
				// with parameters "100,11,11.0", while 10 gives exactly 10 and passes; with no
				// vehicles the division yields NaN, which never exceeds 10.
				double percentInvalid = ((double)invalidVehicleCount / (double)Vehicles.Count) * 100d;

				if (percentInvalid > 10)
				{
					result = failureHandler.Invoke(this,
													new LoggableValidationFailure("FileReader",
																			"TooManyInvalidVehicles",
																			ValidationFailureSeverity.Standard)
													{ Parameters = $"{Vehicles.Count},{invalidVehicleCount},{percentInvalid:f1}" }
													);
				}
			}

			return result;
		}

		#region Base Class Overrides

		protected override DataFileType GetFileType()
		{
			return DataFileType.Pvr;
		}

		#endregion // Base Class Overrides

		/// <summary>
		/// Adds a list of processed vehicles to the existing vehicle list.
		/// Also updates the Finished datetime to match the vehicle's timestamps
		/// </summary>
		/// <param name="vehicles"></param>
		public void AddRange(IEnumerable<Vehicle> vehicles)
		{
			// Tracks the latest timestamp among the added vehicles; Finished only ever moves
			// later, and an empty sequence leaves it unchanged.
			DateTime lastVehicle = DateTime.MinValue;
			foreach (var vehicle in vehicles)
			{
				Vehicles.Add(vehicle);
				if (lastVehicle < vehicle.TimeStamp)
				{
					lastVehicle = vehicle.TimeStamp;
				}
			}

			if (lastVehicle > DateTime.MinValue && lastVehicle > Finished) 
				Finished = lastVehicle;
		}

		/// <summary>
		/// Converts the headers and the list of Vehicles to the PVROUT format
		/// </summary>
		public override string ToString()
		{
			StringWriter writer = new StringWriter();
			var assembly = Assembly.GetExecutingAssembly();

			// Fixed first line of the output, followed by the assembly version to three parts and
			// its informational version.
			writer.WriteLine("002, \"[PVROUT VERSION]\",");
			writer.WriteLine($"{assembly.GetVersionString(3)}, \"{assembly.GetInformationalVersionString()}\",");

			// Unit labels come from resources keyed by each converter's application default, read
			// with the invariant culture.
			var speedUnits = Resources.ResourceManager.GetString($"PvrOutUnits_{SpeedConverterParameter.ApplicationDefaults.Key}", CultureInfo.InvariantCulture);
			writer.WriteLine($"\"{speedUnits}\", \"SPEED UNITS\",");

			var lengthUnits = Resources.ResourceManager.GetString($"PvrOutUnits_{LengthConverterParameter.ApplicationDefaults.Key}", CultureInfo.InvariantCulture);
			writer.WriteLine($"\"{lengthUnits}\", \"LENGTH UNITS\",");

			var weightUnits = Resources.ResourceManager.GetString($"PvrOutUnits_{WeightConverterParameter.ApplicationDefaults.Key}", CultureInfo.InvariantCulture);
			writer.WriteLine($"\"{weightUnits}\", \"WEIGHT UNITS\",");

			writer.Write(base.ToString());

			// Gets the same flow table Read used, along with Fields, which lists the detail
			// columns set at read time.
			PvroutVehicleWriter vehicleWriter = new PvroutVehicleWriter(writer, Fields, GetFlowDetails().ToArray());
			vehicleWriter.WriteInformationFor(Vehicles);

			return writer.ToString();
		}

		private PvrVehicleDetailFlags GetVehicleDetailFlagsFromHeader()
		{
			// Asks the header about each detail in turn and sets the matching flag for each one it
			// may contain.
			PvrVehicleDetailFlags result = PvrVehicleDetailFlags.None;

			if (VehiclesMayContain(PvrVehicleDetail.NumberOfAxles)) result |= PvrVehicleDetailFlags.NumberOfAxles;
			if (VehiclesMayContain(PvrVehicleDetail.Speed)) result |= PvrVehicleDetailFlags.Speed;
			if (VehiclesMayContain(PvrVehicleDetail.Class)) result |= PvrVehicleDetailFlags.Class;
			if (VehiclesMayContain(PvrVehicleDetail.Headway)) result |= PvrVehicleDetailFlags.Headway;
			if (VehiclesMayContain(PvrVehicleDetail.Gap)) result |= PvrVehicleDetailFlags.Gap;
			if (VehiclesMayContain(PvrVehicleDetail.MagneticLength)) result |= PvrVehicleDetailFlags.MagneticLength;
			if (VehiclesMayContain(PvrVehicleDetail.WheelbaseLength)) result |= PvrVehicleDetailFlags.WheelbaseLength;
			if (VehiclesMayContain(PvrVehicleDetail.Status)) result |= PvrVehicleDetailFlags.Status;
			if (VehiclesMayContain(PvrVehicleDetail.Temperature)) result |= PvrVehicleDetailFlags.Temperature;
			if (VehiclesMayContain(PvrVehicleDetail.VehicleNumber)) result |= PvrVehicleDetailFlags.VehicleNumber;
			if (VehiclesMayContain(PvrVehicleDetail.GrossWeight)) result |= PvrVehicleDetailFlags.GrossWeight;
			if (VehiclesMayContain(PvrVehicleDetail.InterAxleSpacing))
				result |= PvrVehicleDetailFlags.InterAxleSpacing;
			if (VehiclesMayContain(PvrVehicleDetail.AxleWeights)) result |= PvrVehicleDetailFlags.AxleWeights;
			if (VehiclesMayContain(PvrVehicleDetail.WheelWeights)) result |= PvrVehicleDetailFlags.WheelWeights;
			if (VehiclesMayContain(PvrVehicleDetail.ViolationCode)) result |= PvrVehicleDetailFlags.ViolationCode;
			if (VehiclesMayContain(PvrVehicleDetail.Acceleration)) result |= PvrVehicleDetailFlags.Acceleration;
			if (VehiclesMayContain(PvrVehicleDetail.Autocalibration))
				result |= PvrVehicleDetailFlags.Autocalibration;
			if (VehiclesMayContain(PvrVehicleDetail.SensorsUsed)) result |= PvrVehicleDetailFlags.SensorsUsed;
			// EndOfFile is stripped from the returned enum value
			return result;
		}

		/// <summary>
		/// Creates a PvrDataFile from the byte array passed in
		/// </summary>
		/// <param name="data">An array of bytes representing a PVRDataFile</param>
		/// <param name="forFilenameUse">if populated will set the OriginalFileName property to this value</param>
		/// <returns></returns>
		public static PvrDataFile FromByteArray(byte[] data, string forFilenameUse = null)
		{
			// Read exceptions reach the caller; the file name is applied only after a successful
			// read, and a null or empty name leaves OriginalFileName as Read left it.
			PvrDataFile pvr = new PvrDataFile();
			pvr.Read(new MemoryStream(data));

			if (!string.IsNullOrEmpty(forFilenameUse))
			{
				pvr.OriginalFileName = forFilenameUse;
			}

			return pvr;
		}
	}
}
