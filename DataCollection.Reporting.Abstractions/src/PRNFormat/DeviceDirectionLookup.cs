using System.Collections.Generic;
using System.Linq;
using log4net;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;

namespace DataCollection.Reporting.Abstractions.PRNFormat
{
	/// <summary>
	/// This class provides a lookup mechanism to determine what direction code should be used for a given channel.
	/// </summary>
	/// <typeparam name="TLookupType">Type of the lookup used for the returned direction code.</typeparam>
	public class DeviceDirectionLookup<TLookupType> : IDeviceDirectionLookupInternal
		where TLookupType : class, IDirectionCodeLookup, new()
	{
		#region Private members

		private const int UnmappedFlow = 255;
		private const int UnknownOrMixedDirections = -1;
		private readonly ILog _logger = LogManager.GetLogger(typeof (DeviceDirectionLookup<TLookupType>));
		private readonly Dictionary<int, IDirectionCodeLookup> _directionCodes = new Dictionary<int, IDirectionCodeLookup>();

		#endregion Private members


		/// <summary>
		/// Constructors the specified setup file.
		/// </summary>
		/// <param name="setupFile">The setup file.</param>
		public DeviceDirectionLookup(IAdrSetupFile setupFile)
		{
			if (setupFile == null) return;

			IArraySettings arraySettings = setupFile.ArraySettings;
			var flowMapping = setupFile.BinnedData.StudyDetails[1].FlowMapping.ToArray();

			InitializeFromArraySettingsAndFlowMapping(arraySettings, flowMapping);
		}

		/// <summary>
		/// Initializes an instance of the <see cref="DeviceDirectionLookup{TLookupType}"/> class.
		/// </summary>
		/// <param name="arraySettings">The array settings.</param>
		/// <param name="flowMapping">The flow mapping.</param>
		public DeviceDirectionLookup(IArraySettings arraySettings, int[] flowMapping)
		{
			InitializeFromArraySettingsAndFlowMapping(arraySettings, flowMapping);
		}

		/// <summary>
		/// This method is here to avoid overriding a virtual method in a constructor.  Overriding virtual 
		/// methods in constructors is known to cause problems.
		/// </summary>
		/// <param name="arraySettings">The array settings.</param>
		/// <param name="flowMapping">The flow mapping.</param>
		private void InitializeFromArraySettingsAndFlowMapping(IArraySettings arraySettings, int[] flowMapping)
		{
			// arraySettings really should not be null at this point, but if it is, we'll
			// do our best to return something sensible.
			if (arraySettings == null) {
				_logger.Error("Array settings information not provided. Directions will not be available.");
				arraySettings = new ArraySettings(); 
			}

			// flowMapping could be null, but if it is then there are probably bigger disasters about to happen.
			if (flowMapping.Length == 0) {
				_logger.Error("Flow mapping information appears to be missing. Directions will not be available.");
			}

			var flowDetails = new List<FlowDetail>();
			int[] activeFlowMapping;
			int?[] channelDirections;
			int[] sharedArrayIndex;
			
			// Extract the known flows and direction for each array.
			for (int i = 1; i <= arraySettings.ActiveArrayCount; i++)
			{
				var arrayDetailsEntry = arraySettings.ArrayDetails[i];
				var arrayType = arrayDetailsEntry.ArrayType.Value;
				
				for (int flowIndex = 0; flowIndex < SensorArray.GetFlowCount(arrayType); flowIndex++)
				{
					flowDetails.Add(new FlowDetail
					                	{
					                		Array = i,
											Direction = arrayDetailsEntry.DirectionForFlow(flowIndex)
					                	});
				}
			}

			// Select the active flows and make a list of them.
			activeFlowMapping = flowMapping
				.Where(p => p != UnmappedFlow)
				.Distinct()
				.ToArray();

			channelDirections = new int?[activeFlowMapping.Length == 0 ? 0 : activeFlowMapping.Max() + 1];

			sharedArrayIndex = Enumerable.Repeat(UnknownOrMixedDirections, channelDirections.Length).ToArray();

			// For each flow, find the direction(s).
			for (int channel = 1; channel <= flowMapping.Length; channel++)
			{
				int flow = flowMapping[channel - 1];

				// Nothing to do if the flow is not mapped.
				if (flow == UnmappedFlow || channel > flowDetails.Count) continue;


				if (channelDirections[flow] == null)
				{
					channelDirections[flow] = flowDetails[channel - 1].Direction;
					sharedArrayIndex[flow] = flowDetails[channel - 1].Array;
				}
				else 
				{
					var dir = flowDetails[channel - 1].Direction;

					if (channelDirections[flow] != dir && flowDetails[channel - 1].Array != sharedArrayIndex[flow])
					{
						// break!  mixed directions on different arrays sharing the same flow should not be possible.
						channelDirections[flow] = UnknownOrMixedDirections;
					}
				}
			}

			// We now have an array that is indexed by the flow index that gives us the array that flow is
			// mapped to. We have the "flowDetails" list, which is indexed by channel, which gives us an array
			// index and direction for each channel... so we can finally build our dictionary from the unique flow index.
			// (this logic is intended to deal with mixed direction dual axle installations)
			for (int i = 0; i < channelDirections.Length; i++)
			{
				Add(i + 1, channelDirections[i] != null ? channelDirections[i].GetValueOrDefault() : UnknownOrMixedDirections);
			}
		}


		/// <summary>
		/// Adds a channel/direction combination to the internal lookup table.
		/// </summary>
		/// <param name="channel">The channel.</param>
		/// <param name="direction">The direction.</param>
		public void Add(int channel, int direction)
		{
			_directionCodes[channel] = new TLookupType { Direction = direction };
		}


		/// <summary>
		/// Gets a direction code lookup instance for the specified channel.
		/// </summary>
		/// <param name="channel">The channel.</param>
		public string GetDirectionCode(int channel)
		{
			if (!_directionCodes.ContainsKey(channel))
			{
				_directionCodes[channel] = new TLookupType();
			}

			return _directionCodes[channel].GetDirectionCode();
		}



		// Internal class to keep track of details of the lane configuration.
		private class FlowDetail
		{
			/// <summary>
			/// Gets or sets the array index to which the channel is mapped.
			/// </summary>
			public int Array { get; set; }
			
			/// <summary>
			/// Gets or sets the direction of the channel.
			/// </summary>
			public int Direction { get; set; }

			public override string ToString()
			{
				return string.Format("{{FlowDetail: Array={0}, Direction={1}}}", Array, Direction);
			}
		}
	}
}
