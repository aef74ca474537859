/*
 * Defines the summary column description as the value-info description under a different type key.
 * It adds no properties and only overrides Type to return "DataLegendSummaryColumn", the key its
 * metadata class registers.
 */
namespace Infragistics.Controls.Description
{
    using Infragistics.Controls;
    using Infragistics.Controls.Charts;
    using Infragistics.Controls.Primitives;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    

    /// <summary>
    ///  Contains information about the summary columns of a Data Legend.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public class DataLegendSummaryColumnDescription : DataLegendSeriesValueInfoDescription
	{
        public override string Type { get { return "DataLegendSummaryColumn"; } }
		public DataLegendSummaryColumnDescription() : base() { }
	}
}
