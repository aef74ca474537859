/*
 * Formats one AdrEnhancedArrayEntry as a single line of space-separated label and value pairs,
 * computed once in the constructor and exposed through OutputText. Labels come from the localized
 * resource class. The array number, type, mask and mask length are always written, and each later
 * group appears only when ContainsDataFor reports its flag set. Lengths and spacings go through
 * LengthConverter with the current culture, while IDs and masks are formatted as hex.
 */
using System;
using System.Linq;
using System.IO;
using System.Globalization;
using Tormera.Core.Converters;

namespace Tormera.Devices.DataCollection.ADR.CommonHeader
{
    public class AdrEnhancedArrayEntryOutputTextBuilder
    {
        private string _outputText;
        public AdrEnhancedArrayEntryOutputTextBuilder(AdrEnhancedArrayEntry entry)
        {
            ProcessOutputText(entry);
        }

        #region Protected Methods
        private void ProcessOutputText(AdrEnhancedArrayEntry entry)
        {
            StringWriter sw = new StringWriter();
            LengthConverter converter = new LengthConverter();
            // 255 is printed as ALL; any other number is printed in invariant digits.
            sw.Write("{0}: {1} ",  AdrEnhancedArrayEntryOutputTextBuilderText.ArrNumAttribute
                                 , ((entry.ArrayNumber == 255) ? "ALL" : entry.ArrayNumber.ToString(CultureInfo.InvariantCulture)));
            // The All type prints ALL. Any other type prints its numeric value through the D
            // format, so an enum value of 2 prints 2.
            sw.Write("{0}: {1} ", AdrEnhancedArrayEntryOutputTextBuilderText.ArrTypeAttribute
                                 , (entry.ArrayType == ADRSensorArrayType.All ? "ALL":entry.ArrayType.ToString("D")));
            // The x2 format gives lower-case hex padded to two digits: a mask of 5 prints 05 and
            // 26 prints 1a.
            sw.Write("{0}: {1:x2} ", AdrEnhancedArrayEntryOutputTextBuilderText.AIMaskAttribute, entry.AIMask);
            sw.Write("{0}: {1} ", AdrEnhancedArrayEntryOutputTextBuilderText.LenAIMAttribute, entry.LenAIM);
            if (entry.ContainsDataFor(ExtendedArrayInfoFlags.MaxInterAxleSpace))
            {
                string temp = (string)converter.Convert(entry.MaxInterAxleSpace, typeof(string), null, CultureInfo.CurrentCulture);
                sw.Write("{0}: {1} ", AdrEnhancedArrayEntryOutputTextBuilderText.MaxInterAxAttribute, temp);
            }
            if (entry.ContainsDataFor(ExtendedArrayInfoFlags.MaxVehicleLength))
            {
                string temp = (string)converter.Convert(entry.MaxVehicleLength, typeof(string), null, CultureInfo.CurrentCulture);
                sw.Write("{0}: {1} ", AdrEnhancedArrayEntryOutputTextBuilderText.MaxVehLenAttribute, temp);
            }
            if (entry.ContainsDataFor(ExtendedArrayInfoFlags.SensorIDs))
            {
                // IDs become upper-case two-digit hex joined by commas and preceded by the count,
                // so IDs 1 and 10 give ( 2,01,0A ).
                string idString = string.Join(",", entry.SensorIDInfo.SensorID.Select(b => b.ToString("X2", CultureInfo.InvariantCulture)).ToArray());
                sw.Write("{0}( {1},{2} ) ", AdrEnhancedArrayEntryOutputTextBuilderText.SenIDAttribute, entry.SensorIDInfo.SensorID.Length, idString);
            }
            if (entry.ContainsDataFor(ExtendedArrayInfoFlags.ArraySpacings))
            {
                // Each spacing is converted on its own, then written as the count followed by the
                // joined strings.
                string[] spaceStrings = new string[entry.SensorSpaceInfo.SensorSpacing.Length];
                for (int i = 0; i < entry.SensorSpaceInfo.SensorSpacing.Length; i++)
                {
                    spaceStrings[i] = (string)converter.Convert(entry.SensorSpaceInfo.SensorSpacing[i], typeof(string), null, CultureInfo.CurrentCulture);
                }
                sw.Write("{0}( {1},{2} ) ", AdrEnhancedArrayEntryOutputTextBuilderText.SpcAttribute
                                         , entry.SensorSpaceInfo.SensorSpacing.Length
                                         , string.Join(",", spaceStrings));
            }
            if (entry.ContainsDataFor(ExtendedArrayInfoFlags.AxleCountInfo))
            {
                // The 0#.00 format pads to two integer digits and two decimals, so a ratio of 1.5
                // prints 01.50. The decimal separator follows the writer's culture.
                sw.Write("{0}: {1:0#.00} ", AdrEnhancedArrayEntryOutputTextBuilderText.RatioAttribute, entry.AxleCountInfo.CountRatio);
                sw.Write("{0}: {1} ", AdrEnhancedArrayEntryOutputTextBuilderText.TimeOutAttribute, entry.AxleCountInfo.Timeout);
            }
            if (entry.ContainsDataFor(ExtendedArrayInfoFlags.AxleGroupInfo))
            {
                sw.Write("{0}: {1} ", AdrEnhancedArrayEntryOutputTextBuilderText.TanLenAttribute, entry.AxleGroupInfo.TandemLength);
                sw.Write("{0}: {1} ", AdrEnhancedArrayEntryOutputTextBuilderText.TriLenAttribute, entry.AxleGroupInfo.TripleLength);
            }
            if (entry.ContainsDataFor(ExtendedArrayInfoFlags.AutocalInfo))
            {
                sw.Write("{0}: {1} ", AdrEnhancedArrayEntryOutputTextBuilderText.AxlNbrAttribute, entry.AutocalInfo.AxleNumber);
                sw.Write("{0}: {1} ", AdrEnhancedArrayEntryOutputTextBuilderText.ClsAttribute, entry.AutocalInfo.Class);
                sw.Write("{0}: {1} ", AdrEnhancedArrayEntryOutputTextBuilderText.MaxDiffAttribute, entry.AutocalInfo.MaxDifference);
                sw.Write("{0}: {1} ", AdrEnhancedArrayEntryOutputTextBuilderText.TgtValAttribute, entry.AutocalInfo.TargetValue);
                sw.Write("{0}: {1} ", AdrEnhancedArrayEntryOutputTextBuilderText.VehicleNbrAttribute, entry.AutocalInfo.VehicleNumber);
            }

            _outputText = sw.ToString();
        }
        /// <summary>
        /// The text is fixed at construction, so later changes to the entry are not reflected.
        /// </summary>
        public string OutputText => _outputText;

        #endregion
    }
}
