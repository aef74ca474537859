/*
 * Describes a chart group description. It adds no properties of its own, inherits Field and
 * SortDirection from ChartSortDescriptionDescription, and only overrides Type to report
 * ChartGroupDescription.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics;
using Infragistics.Controls;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]

	public class ChartGroupDescriptionDescription : ChartSortDescriptionDescription
	{
        public override string Type
        {
            get
            {
                return "ChartGroupDescription";
            }
        }

		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ChartGroupDescription";
	}
}
