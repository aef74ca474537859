/*
 * Extension methods that rewrite a report binding's value in place while the report binds data.
 * One method swaps a numeric code for a label looked up in a parameter dictionary. The others
 * convert a number into the application's default weight, speed or length units, without unit
 * text, using shared static converters.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DataCollection.Reporting.Abstractions;
using DevExpress.XtraReports.UI;
using Tormera.Common;
using Tormera.Core;
using Tormera.Core.Converters;

namespace Tormera.Devices.DataCollection.Reporting
{
    public static class BindingEventArgsExtensions
    {
        static readonly WeightConverter WeightConverter = new WeightConverter();
        static readonly SpeedConverter SpeedConverter = new SpeedConverter();
        static readonly LengthConverter LengthConverter = new LengthConverter();

        public static void SetValueFromParameterUsingStandardNaming(this 
            BindingEventArgs e,
            ReportParameterDictionary parameterDictionary,
            string? prefix = null)
        {
            // With no prefix given, the last segment of the data member is used, e.g.
            // "Order.Status" gives "Status".
            prefix = prefix ?? e.Binding.DataMember.Split('.').Last();
            // The bound value must convert to an integer; non-numeric values make Convert.ToInt32
            // throw.
            var key = StandardReportParameter.StandardLabel(prefix,
                Convert.ToInt32(e.Value, CultureInfo.InvariantCulture));

            // A missing key yields placeholder text naming the key, so the gap shows on the report
            // instead of failing.
            e.Value = parameterDictionary.GetValueOrDefault(key,
                new ReportParameter { Value = "Dummy Label (Key: {0})".FormatWith(key) }).Value!;
        }

        public static void UpdateValueToCustomerWeightUnits(this BindingEventArgs e)
        {
            // The converted value is requested as a decimal, formatted with the current culture.
            e.Value = WeightConverter.Convert(e.Value, typeof(decimal), WeightConverterParameter.ApplicationDefaults.WithoutUnits, CultureInfo.CurrentCulture);
        }

        public static void UpdateValueToCustomerSpeedUnits(this BindingEventArgs e)
        {
            e.Value = SpeedConverter.Convert(e.Value, typeof(decimal), SpeedConverterParameter.ApplicationDefaults.WithoutUnits, CultureInfo.CurrentCulture);
        }

        public static void UpdateValueToCustomerLengthUnits(this BindingEventArgs e)
        {
            e.Value = LengthConverter.Convert(e.Value, typeof(decimal), LengthConverterParameter.ApplicationDefaults.WithoutUnits, CultureInfo.CurrentCulture);
        }

    }
}
