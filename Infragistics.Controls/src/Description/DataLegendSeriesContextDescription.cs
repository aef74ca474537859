/*
 * Describes a data legend series context with one settable string, SeriesFamily, and a fixed type
 * name.
 */
using System;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Editors;
using Infragistics.Description;
using Infragistics.Controls.Charts;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
    [DontObfuscate()]
    public class DataLegendSeriesContextDescription : Description
	{

		[ClientName("seriesFamily")]
		public string SeriesFamily
		{ 
			get
			{
				return _seriesFamily; 
			}
			set
			{
				// Every set marks SeriesFamily dirty, even when the value is unchanged.
				_seriesFamily = value; MarkDirty("SeriesFamily");
			}
		}
		private string _seriesFamily;

		public virtual string Type
		{
			get { return "DataLegendSeriesContext"; }
		}
	}
}
