/*
 * Classifies one sensor array type into a PRN lane layout and reports through an out flag whether
 * that array uses piezo sensors. Every named case sets both the layout and the flag before
 * breaking, so each group of array types yields one fixed pair. Any array type the switch does not
 * name falls through and keeps the defaults: an Unknown layout and no piezo sensors. Callers that
 * combine several arrays compare these layouts, so one unnamed type can turn a whole site Unknown.
 */
using System;
using DorriVia.Binary;

namespace DataCollection.Reporting.Abstractions.PRNFormat
{
	public static class LaneLayout
	{
		/// <summary>
		/// usesPiezoSensors is assigned on every path, so callers can read it even when the result
		/// is Unknown.
		/// </summary>
		public static PRNLaneLayout Convert(ADRSensorArrayType array, out bool usesPiezoSensors)
		{
			// These defaults are what any array type without a case below returns.
			PRNLaneLayout laneLayout = PRNLaneLayout.Unknown;
			usesPiezoSensors = false;

			switch (array)
			{
				// One Axle Sensor configuration (9-wire)
				case ADRSensorArrayType.PrimaryZ:
				case ADRSensorArrayType.PrimaryZPlusZ:
					laneLayout = PRNLaneLayout.SingleAxle;
					usesPiezoSensors = true;
					break;

				// One Axle Sensor configuration (5-wire)
				case ADRSensorArrayType.SinglePrimaryZ:
					laneLayout = PRNLaneLayout.SingleAxle;
					// SinglePrimaryZ shares the SingleAxle layout with the two cases above and
					// differs only in the piezo flag.
					usesPiezoSensors = false;
					break;

				// Two Axle Sensor configuration (9-wire)
				case ADRSensorArrayType.PrimaryZPlusXTalk:
				case ADRSensorArrayType.Dual:
				case ADRSensorArrayType.DualZPlusZ:
				case ADRSensorArrayType.ZPlusZSeparatedBy4:
					laneLayout = PRNLaneLayout.TwoAxle;
					usesPiezoSensors = true;
					break;

				// Two Axle Sensor configuration (5-wire)
				case ADRSensorArrayType.DualPrimary:
					laneLayout = PRNLaneLayout.TwoAxle;
					usesPiezoSensors = false;
					break;

				// Classification (9-wire)
				case ADRSensorArrayType.BinaryClassificationPiezo:
				case ADRSensorArrayType.BinaryClassificationTwoPiezo:
				case ADRSensorArrayType.BinaryClassificationFourPiezo:
					laneLayout = PRNLaneLayout.DirectionalCount;
					usesPiezoSensors = true;
					break;

				// Classification (5-wire)
				case ADRSensorArrayType.BinaryClassificationDual:
				case ADRSensorArrayType.BinaryClassificationSplit:
				case ADRSensorArrayType.BinaryClassificationTwoInductance:
					laneLayout = PRNLaneLayout.DirectionalCount;
					usesPiezoSensors = false;
					break;

				// Lane Configuration: One Presence box
				case ADRSensorArrayType.SinglePresence:
					laneLayout = PRNLaneLayout.SinglePresence;
					usesPiezoSensors = false;
					break;

				// Lane Configuration: Two Presence boxes
				case ADRSensorArrayType.DualPresence:
					laneLayout = PRNLaneLayout.TwoPresence;
					usesPiezoSensors = false;
					break;

				// Axle / presence / axle lane configuration
				case ADRSensorArrayType.AxleAxle:
				case ADRSensorArrayType.AxleAxleTwoPiezo:
				case ADRSensorArrayType.AxleAxleFourPiezo:
				case ADRSensorArrayType.AxleAxleFloatZ:
					laneLayout = PRNLaneLayout.AxlePresenceAxle;
					usesPiezoSensors = true;
					break;

				// Axle / presence / axle with five wire sensors.
				case ADRSensorArrayType.AxleAxleFive:
					// AxleAxleFive gives the same layout as the other axle-axle variants but
					// without piezo sensors.
					laneLayout = PRNLaneLayout.AxlePresenceAxle;
					usesPiezoSensors = false;
					break;

				// Presence / axle / presence lane layout
				case ADRSensorArrayType.AxlePresenceAxleFloatZ:
				case ADRSensorArrayType.AxlePresenceAxleX:
				case ADRSensorArrayType.AxlePresenceAxleXTalk:
				case ADRSensorArrayType.AxlePresenceAxleZPlusZ:
					laneLayout = PRNLaneLayout.PresenceAxlePresence;
					usesPiezoSensors = true;
					break;

				// Presence / axle / presence five wire sensor variant.
				case ADRSensorArrayType.AxlePresenceAxleFive:
					laneLayout = PRNLaneLayout.PresenceAxlePresence;
					usesPiezoSensors = false;
					break;
			}

			// The binned data adapter marks the whole site Unknown when arrays return different
			// layouts, so adding a type here can change a mixed site's header.
			return laneLayout;
		}
	}
}
