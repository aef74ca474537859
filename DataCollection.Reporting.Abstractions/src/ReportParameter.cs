/*
 * One report parameter: a key, a text value and an optional label, with typed constructors that
 * store their values as text.
 */
using System;
using System.Globalization;

namespace DataCollection.Reporting.Abstractions
{
    public class ReportParameter 
    {
        public ReportParameter()
        {
        }

        /// <summary>
        /// Numbers, booleans and dates are written in the invariant culture, so the stored text
        /// does not depend on the machine's culture.
        /// </summary>
        public ReportParameter(string key, int value)
        {
            Key = key;
            Value = value.ToString(CultureInfo.InvariantCulture);
        }

        public ReportParameter(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public ReportParameter(string key, bool value)
        {
            Key = key;
            Value = value.ToString(CultureInfo.InvariantCulture);
        }

        public ReportParameter(string key, DateTime value)
        {
            Key = key;
            Value = value.ToString(CultureInfo.InvariantCulture);
        }

        public ReportParameter(string key, double value)
        {
            Key = key;
            Value = value.ToString(CultureInfo.InvariantCulture);
        }

        public string Key { get; set; }

        public string Value { get; set; }

        public string LocalizedLabel { get; set; }

        /// <summary>
        /// Shows the key and value only, not LocalizedLabel.
        /// </summary>
        public override string ToString()
        {
            return $"{{ Key: {Key}, Value: {Value} }}";
        }
    }
}
