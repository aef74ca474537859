/*
 * Holds three string references, ExportEndedRef, RowExportingRef and ColumnExportingRef, for
 * descriptions derived from the abstract WebBaseExporter type. The metadata describes each as an
 * EventRef to a custom event. Each setter stores the string and calls MarkDirty with the property
 * name, which ends in Ref while the backing field names drop it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;
using Infragistics;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Events;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Presentation;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Schedules;
using Infragistics.Controls.Scomponents;
using Infragistics.Data;
using Infragistics_Vectors;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Describes the type of BaseExporter.
    /// </summary>
	[DontObfuscate]
	[DontHide]
    public abstract class WebBaseExporterDescription : Description
    {
        public virtual string Type { get { return "WebBaseExporter"; } }
		public WebBaseExporterDescription()
		{
		}
        
        /// <summary>
        /// Backs ExportEndedRef despite the shorter name; the metadata links it to the exportEnded
        /// event.
        /// </summary>
        private string _exportEnded;
		
		/// <summary>
		/// Gets or sets ExportEndedRef.
		/// </summary>
		[NativeProperty]
		[ClientName("exportEndedRef")]
		public string ExportEndedRef
        {
			get { return _exportEnded; }
			// Any string, including null, is stored as given, with no check that it refers to
			// anything.
			set
			{
				_exportEnded = value;
				this.MarkDirty("ExportEndedRef");
			}
		}
        
        private string _rowExporting;
		
		/// <summary>
		/// Gets or sets RowExportingRef.
		/// </summary>
		[NativeProperty]
		[ClientName("rowExportingRef")]
		public string RowExportingRef
        {
			get { return _rowExporting; }
			set
			{
				_rowExporting = value;
				this.MarkDirty("RowExportingRef");
			}
		}
        
        /// <summary>
        /// Same pattern for the columnExporting event, whose metadata class also registers
        /// WebColumnExportingEventArgs.
        /// </summary>
        private string _columnExporting;
		
		/// <summary>
		/// Gets or sets ColumnExportingRef.
		/// </summary>
		[NativeProperty]
		[ClientName("columnExportingRef")]
		public string ColumnExportingRef
        {
			get { return _columnExporting; }
			set
			{
				_columnExporting = value;
				this.MarkDirty("ColumnExportingRef");
			}
		}
    }
}
