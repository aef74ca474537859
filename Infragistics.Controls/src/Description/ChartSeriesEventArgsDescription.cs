/*
 * Describes a chart series event that carries only the affected series, and registers it under
 * "ChartSeriesEventArgs". The table has one entry, Series, typed ExportedType:Series. The first
 * time a context does not report the table, EnsureMetadata marks it seen and registers the series
 * metadata it refers to. Register then adds a constructor and the table.
 */
using Infragistics.Controls.Charts.Primitives;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using Infragistics;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
	// marshalByValue classes
	[DontHide]
	[DontObfuscate]
	public class ChartSeriesEventArgsDescription : Description
	{
		#region ExportedType
		[ClientName("series")]
		public SeriesDescription Series
		{
			get { return _series; }
			set { _series = value; MarkDirty("Series"); }
		}
		SeriesDescription _series = default(SeriesDescription);
		#endregion
		public virtual string Type
		{
			get { return "ChartSeriesEventArgs"; }
		} 
	}

	public class ChartSeriesEventArgsDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// lazy-load the metadata
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// if this type has already been seen return otherwise mark it as seen
			if (context.HasMetadata(_metadata)) {
				return;
			}
			// The series registration that follows is reached only after this mark, and not at all
			// when HasMetadata already reports this table.
			context.MarkSeen(_metadata);
			// ensure that all the types this type references have been registered
			SeriesDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["Series"] = "ExportedType:Series";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ChartSeriesEventArgs", () => { return new ChartSeriesEventArgsDescription(); });
			context.Register("ChartSeriesEventArgs", _metadata);
		}
	}
}
