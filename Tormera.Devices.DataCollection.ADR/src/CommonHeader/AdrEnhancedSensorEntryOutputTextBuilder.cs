/*
 * Formats one ADREnhancedSensorEntry as a single line of space-separated label and value pairs,
 * computed in the constructor and exposed through OutputText. The ID, type, mask and mask length
 * are always written; debounce, sensitivity, hysteresis and offset appear only when
 * ContainsDataFor reports their flag.
 */
using DorriVia.Binary;

using System.IO;

namespace Tormera.Devices.DataCollection.ADR.CommonHeader
{
    public class AdrEnhancedSensorEntryOutputTextBuilder
    {
        private string _outputText;
        public AdrEnhancedSensorEntryOutputTextBuilder(ADREnhancedSensorEntry entry)
        {
            ProcessOutputText(entry);
        }

        #region Protected Methods
        protected void ProcessOutputText(ADREnhancedSensorEntry entry)
        {
            StringWriter sw = new StringWriter();
            sw.Write("{0}: {1:x2} ", ADREnhancedSensorEntryOutputTextBuilderText.SIDAttribute, entry.SensorID);
            // The numeric sensor type indexes SensorTypeDescriptions, so types 0 to 4 map to RT,
            // PZ, LP, WM and CC; any other value throws IndexOutOfRangeException.
            sw.Write("{0}: {1} ", ADREnhancedSensorEntryOutputTextBuilderText.SenTypeAttribute, SensorTypeDescriptions[(int)entry.SensorType]);
            sw.Write("{0}: {1:x2} ", ADREnhancedSensorEntryOutputTextBuilderText.SIMaskAttribute, entry.SIMask);
            sw.Write("{0}: {1} ", ADREnhancedSensorEntryOutputTextBuilderText.LenSIMAttribute, entry.LenSIM);
            if (entry.ContainsDataFor(ADRSensorFlag.Debounce))
            {
                sw.Write("{0}: {1} ", ADREnhancedSensorEntryOutputTextBuilderText.DebAttribute, entry.Debounce);
            }
            if (entry.ContainsDataFor(ADRSensorFlag.Sensitivity))
            {
                sw.Write("{0}: {1} ", ADREnhancedSensorEntryOutputTextBuilderText.SensAttribute, entry.Sensitivity);
            }
            if (entry.ContainsDataFor(ADRSensorFlag.Hysteresis))
            {
                sw.Write("{0}: {1} ", ADREnhancedSensorEntryOutputTextBuilderText.HystAttribute, entry.Hysteresis);
            }
            if (entry.ContainsDataFor(ADRSensorFlag.Offset))
            {
                // Offset prints only the low 7 bits, so the WIM algorithm bit is not shown.
                sw.Write("{0}: {1} ", ADREnhancedSensorEntryOutputTextBuilderText.OffsetAttribute, entry.Offset);
            }
           
            _outputText = sw.ToString();
        }
        public string OutputText => _outputText;

        static string[] SensorTypeDescriptions = new string[] { "RT", "PZ", "LP", "WM", "CC" };
        #endregion
    }
}
