using DorriVia.Binary;

namespace Tormera.Devices.DataCollection.ADR.CommonHeader
{
	/// <summary>
	/// Encapsulates all information (in one convenient place) on a single flow. This class
	/// is used by the data totals block.
	/// </summary>
	public class FlowDetails
	{
		/// <summary>
		/// Constructor for FlowDetails.
		/// </summary>
		/// <param name="arrayType">The type of array in which this flow resides.</param>
		/// <param name="arrayNumber">The number of the array in which this flow resides.</param>
		/// <param name="flowWithinArray">The number of the flow within the parent array.</param>
		/// <param name="laneNumberInSystem">The index of the lane in which the flow is located within the whole system.</param>
		/// <param name="forward">True for a flow running in the forward direction; false otherwise.</param>
		public FlowDetails(ADRSensorArrayType arrayType, int arrayNumber, int flowWithinArray,
			int laneNumberInSystem, bool forward)
		{
			ArrayType = arrayType;
			ArrayNumber = arrayNumber;
			FlowWithinArray = flowWithinArray;
			LaneNumberInSystem = laneNumberInSystem;
			Forward = forward;
		}

		/// <summary>
		/// The type of array within which this flow resides.
		/// </summary>
		public ADRSensorArrayType ArrayType { get; }

		/// <summary>
		/// The number of the array within which the flow resides.
		/// </summary>
		public int ArrayNumber { get; }

		/// <summary>
		/// The number of this flow within the parent array.
		/// </summary>
		public int FlowWithinArray { get; }

		/// <summary>
		/// The index of this flow within the whole system.
		/// </summary>
		public int LaneNumberInSystem { get; }

		/// <summary>
		/// True for forward flows; false otherwise.
		/// </summary>
		public bool Forward { get; }
	}
}
