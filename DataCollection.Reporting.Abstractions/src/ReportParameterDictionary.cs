/*
 * A string-keyed dictionary of report parameters with add-or-replace and integer-read helpers.
 */
using System.Collections.Generic;

namespace DataCollection.Reporting.Abstractions
{
    public class ReportParameterDictionary : Dictionary<string, ReportParameter>
    {
        public void AddParameter(ReportParameter parameter)
        {
            // Adding an existing key replaces its parameter instead of throwing, as Dictionary.Add
            // would.
            if (!ContainsKey(parameter.Key))
            {
                Add(parameter.Key, parameter);
            }
            else
            {
                this[parameter.Key] = parameter;
            }
        }

        public bool TryGetIntegerParameter(string key, out int value)
        {
            // value is 0 whenever the key is missing or its text is not an integer.
            value = 0;
            var result = TryGetValue(key, out ReportParameter sourceStudyCountParameter);
            if (result)
            {
                int sourceStudyCount;
                result = int.TryParse(sourceStudyCountParameter.Value, out sourceStudyCount);
                if (result)
                {
                    value = sourceStudyCount;
                }
            }
            return result;
        }
    }
}
