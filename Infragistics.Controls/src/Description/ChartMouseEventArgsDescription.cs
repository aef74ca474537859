/*
 * Describes a chart mouse event with an item reference, a series and the chart, and registers it
 * under "ChartMouseEventArgs". The chart is held as a SeriesViewerDescription, so EnsureMetadata
 * registers both series and series-viewer metadata after marking this table seen. Register adds a
 * constructor returning a new description and then the table.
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
	public class ChartMouseEventArgsDescription : Description
	{
		#region Type
		[ClientName("itemRef")]
		public string ItemRef
		{
			get { return _itemRef; }
			set { _itemRef = value; MarkDirty("ItemRef"); }
		}
		string _itemRef = default(string);
		#endregion
		#region ExportedType
		[ClientName("series")]
		public SeriesDescription Series
		{
			get { return _series; }
			set { _series = value; MarkDirty("Series"); }
		}
		SeriesDescription _series = default(SeriesDescription);
		#endregion
		#region ExportedType
		/// <summary>
		/// The property and its key are named Chart, but its type and its metadata value are those
		/// of SeriesViewer. The setter passes "Chart" to MarkDirty, which is the same string as the
		/// table key.
		/// </summary>
		[ClientName("chart")]
		public SeriesViewerDescription Chart
		{
			get { return _chart; }
			set { _chart = value; MarkDirty("Chart"); }
		}
		SeriesViewerDescription _chart = default(SeriesViewerDescription);
		#endregion
		public virtual string Type
		{
			get { return "ChartMouseEventArgs"; }
		} 
	}

	public class ChartMouseEventArgsDescriptionMetadata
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
			context.MarkSeen(_metadata);
			// ensure that all the types this type references have been registered
			SeriesDescriptionMetadata.Register(context);
			SeriesViewerDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
			metadata["Series"] = "ExportedType:Series";
			// The key is Chart and the value is ExportedType:SeriesViewer; the registration of
			// SeriesViewer metadata in EnsureMetadata follows the value, not the key name.
			metadata["Chart"] = "ExportedType:SeriesViewer";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ChartMouseEventArgs", () => { return new ChartMouseEventArgsDescription(); });
			context.Register("ChartMouseEventArgs", _metadata);
		}
	}
}
