/*
 * Answers layout questions about each sensor array type: how many flows and lanes it has, what
 * label and travel direction each flow gets, which lane a flow belongs to, and whether its flows
 * split traffic by direction. LabelForFlow, DirectionForFlowWithinArray and RelativeLaneForFlow
 * first check the zero-based flow index against FlowsForArray, so that method sets the valid range
 * for the others. Two-direction arrays alternate direction from flow to flow. Lane-separating
 * arrays keep one direction and give each flow its own lane.
 */
using System;
using System.Globalization;
using Tormera.Common;

namespace DorriVia.Binary {
  /// <summary>
  /// A set of extension methods ADRSensorArrayType.
  /// </summary>
  public static class AdrSensorArrayTypeExtensions
  {
    /// <summary>
    /// Returns the number of flows that exist in a sensor array of the given type.
    /// </summary>
    /// <param name="arrayType"></param>
    /// <returns></returns>
    public static int FlowsForArray(this ADRSensorArrayType arrayType)
    {
      // The flow count decides the valid flow indexes 0 to count-1 in the other methods, so adding
      // a type here changes what they accept.
      switch (arrayType)
      {
        // With zero flows the callers compute Math.Max(0 - 1, 0) = 0, so flow 0 still passes their
        // range check for AT_NONE.
        case ADRSensorArrayType.AT_NONE:
          return 0;

        case ADRSensorArrayType.AT_1TUBE: case ADRSensorArrayType.AT_1AX: case ADRSensorArrayType.AT_1LOOP: case ADRSensorArrayType.AT_1WIM:
          return 1;

        case ADRSensorArrayType.AT_2TUBE: case ADRSensorArrayType.AT_1TUBE5: case ADRSensorArrayType.AT_BIDIRTUBE: case ADRSensorArrayType.AT_2AX:
        case ADRSensorArrayType.AT_1AX5: case ADRSensorArrayType.AT_BIDIRAX: case ADRSensorArrayType.AT_2LOOP: case ADRSensorArrayType.AT_3LP2LN:
        case ADRSensorArrayType.AT_AXLPAX: case ADRSensorArrayType.AT_LPAXLP: case ADRSensorArrayType.AT_WMLPWM: case ADRSensorArrayType.AT_WMLPWMA:
        case ADRSensorArrayType.AT_WMLPWMW: case ADRSensorArrayType.AT_WMWM: case ADRSensorArrayType.AT_WMWMA: case ADRSensorArrayType.AT_WMWMW:
        case ADRSensorArrayType.AT_LPWMLP: case ADRSensorArrayType.AT_LPWMLPA: case ADRSensorArrayType.AT_LPWMLPW: case ADRSensorArrayType.AT_TBLPTB:
        case ADRSensorArrayType.AT_LPTBLP: case ADRSensorArrayType.AT_4AX2LP: case ADRSensorArrayType.AT_4WM2LP:
          return 2;

        case ADRSensorArrayType.AT_4LP3LN:
          return 3;

        case ADRSensorArrayType.AT_4TUBE: case ADRSensorArrayType.AT_4AX:
          return 4;

        // Any type not named in this switch counts as a single flow.
        default: 
          return 1;
      }
    }

    /// <summary>
    /// Builds a display label for one flow of the array after checking the index. Single-flow
    /// arrays get an empty label, two-flow directional arrays get resource text for each side, and
    /// every other type keeps the numbered default.
    /// </summary>
    public static string LabelForFlow(this ADRSensorArrayType arrayType, int flowWithinArray) 
    {
      // The upper bound is clamped at 0 so a zero-flow type still yields a readable range in the
      // exception message.
      var maxFlow = Math.Max(arrayType.FlowsForArray() - 1, 0);
      if ((flowWithinArray < 0) || (flowWithinArray > maxFlow))
      {
        throw new ArgumentOutOfRangeException("flowWithinArray", "The flow within the array must be between 0 and {0}.".FormatWith(maxFlow));
      }

      // The default label is 1-based: for AT_4AX, flow 2 becomes "Flow 3". Types not matched
      // below, such as AT_1TUBE5 or AT_4TUBE, keep this text.
      var label = "Flow {0}".FormatWith(flowWithinArray + 1);

      switch (arrayType)
      {
        case ADRSensorArrayType.AT_1TUBE: case ADRSensorArrayType.AT_1AX: case ADRSensorArrayType.AT_1LOOP: case ADRSensorArrayType.AT_1WIM:
          // A lone flow needs no label to tell it apart.
          label = string.Empty;
          break;

        case ADRSensorArrayType.AT_2TUBE: case ADRSensorArrayType.AT_BIDIRTUBE: case ADRSensorArrayType.AT_2AX: case ADRSensorArrayType.AT_BIDIRAX:
        case ADRSensorArrayType.AT_2LOOP: case ADRSensorArrayType.AT_AXLPAX: case ADRSensorArrayType.AT_LPAXLP: case ADRSensorArrayType.AT_WMLPWM:
        case ADRSensorArrayType.AT_WMLPWMA: case ADRSensorArrayType.AT_WMLPWMW: case ADRSensorArrayType.AT_WMWM: case ADRSensorArrayType.AT_WMWMA:
        case ADRSensorArrayType.AT_WMWMW: case ADRSensorArrayType.AT_LPWMLP: case ADRSensorArrayType.AT_LPWMLPA: case ADRSensorArrayType.AT_LPWMLPW:
        case ADRSensorArrayType.AT_TBLPTB: case ADRSensorArrayType.AT_LPTBLP:
          // Flow 0 and flow 1 take the two resource labels. Flow 0 is the primary-direction side,
          // matching DirectionForFlowWithinArray.
          label = flowWithinArray == 0 ? Resource.LabelForFlow0OnTwoFlowDirectionalArray : Resource.LabelForFlow1OnTwoFlowDirectionalArray;
          break;
      }

      return label;
    }

    /// <summary>
    /// Determines the direction of travel for the given flow in the array based on the given primary direction.
    /// </summary>
    /// <param name="arrayType"></param>
    /// <param name="flowWithinArray"></param>
    /// <param name="primaryDirection">Must be the direction for flow 0 in the array.</param>
    /// <returns></returns>
    public static int DirectionForFlowWithinArray(this ADRSensorArrayType arrayType, int flowWithinArray, int primaryDirection)
    {
      // Same index check as in LabelForFlow, so an out-of-range flow throws before any direction
      // is worked out.
      var maxFlow = Math.Max(arrayType.FlowsForArray() - 1, 0);
      if ((flowWithinArray < 0) || (flowWithinArray > maxFlow))
      {
        throw new ArgumentOutOfRangeException("flowWithinArray", "The flow within the array must be between 0 and {0}.".FormatWith(maxFlow));
      }

      // Flow 0 always keeps the primary direction, and so does every flow of a single-flow or
      // lane-separating array.
      var flowDirection = primaryDirection;
      switch (arrayType)
      {
        case ADRSensorArrayType.AT_1TUBE: case ADRSensorArrayType.AT_1AX: case ADRSensorArrayType.AT_1LOOP: case ADRSensorArrayType.AT_1WIM:
          break;
        case ADRSensorArrayType.AT_2TUBE: case ADRSensorArrayType.AT_4TUBE: case ADRSensorArrayType.AT_BIDIRTUBE: case ADRSensorArrayType.AT_2AX:
        case ADRSensorArrayType.AT_4AX: case ADRSensorArrayType.AT_BIDIRAX: case ADRSensorArrayType.AT_2LOOP: case ADRSensorArrayType.AT_AXLPAX:
        case ADRSensorArrayType.AT_LPAXLP: case ADRSensorArrayType.AT_WMLPWM: case ADRSensorArrayType.AT_WMLPWMA: case ADRSensorArrayType.AT_WMLPWMW:
        case ADRSensorArrayType.AT_WMWM: case ADRSensorArrayType.AT_WMWMA: case ADRSensorArrayType.AT_WMWMW: case ADRSensorArrayType.AT_LPWMLP:
        case ADRSensorArrayType.AT_LPWMLPA: case ADRSensorArrayType.AT_LPWMLPW: case ADRSensorArrayType.AT_TBLPTB: case ADRSensorArrayType.AT_LPTBLP:
        case ADRSensorArrayType.AT_4AX2LP: case ADRSensorArrayType.AT_4WM2LP:
          {
            // Odd flows run opposite to the primary direction. For AT_4TUBE, flows 0 and 2 keep it
            // and flows 1 and 3 are turned around.
            if (flowWithinArray % 2 == 1)
            {
              // Adds 180 degrees and wraps at 360. For example, a primary direction of 270 gives
              // (270 + 180) % 360 = 90 for flow 1.
              flowDirection = (flowDirection + 180) % 360;
            }
          }
          break;
        // In these arrays the flows are separate lanes travelling the same way, so each flow keeps
        // the primary direction.
        case ADRSensorArrayType.AT_1TUBE5: case ADRSensorArrayType.AT_1AX5: case ADRSensorArrayType.AT_3LP2LN: case ADRSensorArrayType.AT_4LP3LN:
          break;
        // AT_NONE is not listed above and reaches this branch. It passes the flow-0 range check
        // and then throws here.
        default:
          throw new NotSupportedException(string.Format(CultureInfo.CurrentCulture, "Unable to determine an appropriate direction for the {0} array type.",
              arrayType));
      }
      return flowDirection;
    }

    /// <summary>
    /// Gives the zero-based lane that a flow sits in within the array. The result ranges from 0 to
    /// LanesInArray() - 1.
    /// </summary>
    public static int RelativeLaneForFlow(this ADRSensorArrayType arrayType, int flowWithinArray)
    {
      var maxFlow = Math.Max(arrayType.FlowsForArray() - 1, 0);
      if ((flowWithinArray < 0) || (flowWithinArray > maxFlow))
      {
        throw new ArgumentOutOfRangeException("flowWithinArray", "The flow within the array must be between 0 and {0}.".FormatWith(maxFlow));
      }

      switch (arrayType)
      {
        case ADRSensorArrayType.AT_NONE:
          return 0;

        case ADRSensorArrayType.AT_1TUBE: case ADRSensorArrayType.AT_2TUBE: case ADRSensorArrayType.AT_BIDIRTUBE:
        case ADRSensorArrayType.AT_1AX: case ADRSensorArrayType.AT_2AX: case ADRSensorArrayType.AT_BIDIRAX: case ADRSensorArrayType.AT_1LOOP:
        case ADRSensorArrayType.AT_2LOOP: case ADRSensorArrayType.AT_AXLPAX: case ADRSensorArrayType.AT_LPAXLP: case ADRSensorArrayType.AT_WMLPWM:
        case ADRSensorArrayType.AT_WMLPWMA: case ADRSensorArrayType.AT_WMLPWMW: case ADRSensorArrayType.AT_WMWM: case ADRSensorArrayType.AT_WMWMA:
        case ADRSensorArrayType.AT_WMWMW: case ADRSensorArrayType.AT_LPWMLP: case ADRSensorArrayType.AT_LPWMLPA: case ADRSensorArrayType.AT_LPWMLPW:
        case ADRSensorArrayType.AT_TBLPTB: case ADRSensorArrayType.AT_LPTBLP: case ADRSensorArrayType.AT_1WIM: case ADRSensorArrayType.AT_4AX2LP:
        case ADRSensorArrayType.AT_4WM2LP:
          {
            return 0;
          }

        case ADRSensorArrayType.AT_1TUBE5: case ADRSensorArrayType.AT_1AX5: case ADRSensorArrayType.AT_3LP2LN: case ADRSensorArrayType.AT_4LP3LN:
          {
            // Each flow is its own lane. AT_4LP3LN flow 2 is lane 2, one of its three lanes.
            return flowWithinArray;
          }

        case ADRSensorArrayType.AT_4TUBE: case ADRSensorArrayType.AT_4AX:
          {
            // Two flows share each lane, one per direction, matching the odd/even rule in
            // DirectionForFlowWithinArray. Flows 0 and 1 map to lane 0, flows 2 and 3 to lane 1.
            return flowWithinArray / 2;
          }

        default:
          {
            // Should never reach here.
            return 0;
          }
      }
    }

    /// <summary>
    /// Counts the lanes the array covers. For each type it matches the highest lane
    /// RelativeLaneForFlow can return plus one, and unlisted types give 0.
    /// </summary>
    public static int LanesInArray(this ADRSensorArrayType arrayType)
    {
      switch (arrayType)
      {
        case ADRSensorArrayType.AT_NONE:
          {
            return 0;
          }

        case ADRSensorArrayType.AT_1TUBE: case ADRSensorArrayType.AT_2TUBE: case ADRSensorArrayType.AT_BIDIRTUBE: case ADRSensorArrayType.AT_1AX:
        case ADRSensorArrayType.AT_2AX: case ADRSensorArrayType.AT_BIDIRAX: case ADRSensorArrayType.AT_1LOOP: case ADRSensorArrayType.AT_2LOOP:
        case ADRSensorArrayType.AT_AXLPAX: case ADRSensorArrayType.AT_LPAXLP: case ADRSensorArrayType.AT_WMLPWM: case ADRSensorArrayType.AT_WMLPWMA:
        case ADRSensorArrayType.AT_WMLPWMW: case ADRSensorArrayType.AT_WMWM: case ADRSensorArrayType.AT_WMWMA: case ADRSensorArrayType.AT_WMWMW:
        case ADRSensorArrayType.AT_LPWMLP: case ADRSensorArrayType.AT_LPWMLPA: case ADRSensorArrayType.AT_LPWMLPW: case ADRSensorArrayType.AT_TBLPTB:
        case ADRSensorArrayType.AT_LPTBLP: case ADRSensorArrayType.AT_1WIM: case ADRSensorArrayType.AT_4AX2LP: case ADRSensorArrayType.AT_4WM2LP:
          {
            return 1;
          }

        // These types have two lanes. AT_4TUBE and AT_4AX get there with two flows per lane, while
        // AT_1TUBE5, AT_1AX5 and AT_3LP2LN have one flow per lane.
        case ADRSensorArrayType.AT_1TUBE5: case ADRSensorArrayType.AT_4TUBE: case ADRSensorArrayType.AT_1AX5: case ADRSensorArrayType.AT_4AX: case ADRSensorArrayType.AT_3LP2LN:
          {
            return 2;
          }

        case ADRSensorArrayType.AT_4LP3LN:
          {
            return 3;
          }

        default:
          {
            // Should never reach here.
            return 0;
          }
      }
    }

    /// <summary>
    /// True for exactly the types whose odd flows DirectionForFlowWithinArray turns by 180 degrees.
    /// Callers can use it to know that the flows of an array are opposite directions rather than
    /// separate lanes.
    /// </summary>
    public static bool FlowsDifferentiateDirection(this ADRSensorArrayType arrayType)
    {
      switch (arrayType)
      {
        case ADRSensorArrayType.AT_2TUBE: case ADRSensorArrayType.AT_4TUBE: 
        case ADRSensorArrayType.AT_BIDIRTUBE: case ADRSensorArrayType.AT_2AX: 
        case ADRSensorArrayType.AT_4AX: case ADRSensorArrayType.AT_BIDIRAX: 
        case ADRSensorArrayType.AT_2LOOP: case ADRSensorArrayType.AT_AXLPAX:
        case ADRSensorArrayType.AT_LPAXLP: case ADRSensorArrayType.AT_WMLPWM: 
        case ADRSensorArrayType.AT_WMLPWMA: case ADRSensorArrayType.AT_WMLPWMW:
        case ADRSensorArrayType.AT_WMWM: case ADRSensorArrayType.AT_WMWMA: 
        case ADRSensorArrayType.AT_WMWMW: case ADRSensorArrayType.AT_LPWMLP:
        case ADRSensorArrayType.AT_LPWMLPA: case ADRSensorArrayType.AT_LPWMLPW: 
        case ADRSensorArrayType.AT_TBLPTB: case ADRSensorArrayType.AT_LPTBLP: 
        case ADRSensorArrayType.AT_4AX2LP: case ADRSensorArrayType.AT_4WM2LP:
          {
            return true;
          }

        default:
          {
            return false;
          }
      }
    }
  }
}
