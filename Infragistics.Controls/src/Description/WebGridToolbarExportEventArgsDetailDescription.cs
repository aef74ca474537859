/*
 * Holds the detail payload of the toolbar export event: the grid, the exporter, the exporter
 * options and a cancel flag. Each setter stores the value and then passes the property name to
 * MarkDirty, so changes are tracked per property. The static marshal-by-value fields carry the
 * alias GridToolbarExportEventArgsDetail, which matches the qualified name in its metadata class.
 */
using System;
using Infragistics;
using Infragistics.Controls;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{		
	[DontHide]
	[DontObfuscate]
	public class WebGridToolbarExportEventArgsDetailDescription : WebBaseEventArgsDetailDescription
	{
		public override string Type
		{
			get
			{
				return "WebGridToolbarExportEventArgsDetail";
			}
		}
		
		public WebGridToolbarExportEventArgsDetailDescription() : base()
		{
			
		}
	
		private WebGridBaseDirectiveDescription _grid;
		
		[ClientName("grid")]
		public WebGridBaseDirectiveDescription Grid
		{
			get
			{
				return _grid;
			}
			set
			{
				_grid = value;
				MarkDirty("Grid");
			}
		}
	
		private WebBaseExporterDescription _exporter;
		
		[ClientName("exporter")]
		public WebBaseExporterDescription Exporter
		{
			get
			{
				return _exporter;
			}
			set
			{
				_exporter = value;
				MarkDirty("Exporter");
			}
		}
	
		private WebExporterOptionsBaseDescription _options;
		
		[ClientName("options")]
		public WebExporterOptionsBaseDescription Options
		{
			get
			{
				return _options;
			}
			set
			{
				_options = value;
				MarkDirty("Options");
			}
		}
	
		/// <summary>
		/// Cancel starts as false. Setting it still calls MarkDirty, even when the value does not
		/// change.
		/// </summary>
		private bool _cancel;
		
		[ClientName("cancel")]
		public bool Cancel
		{
			get
			{
				return _cancel;
			}
			set
			{
				_cancel = value;
				MarkDirty("Cancel");
			}
		}

		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "GridToolbarExportEventArgsDetail";
	}
}
