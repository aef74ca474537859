using System;
using System.Dynamic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public partial class WebGridToolbarExporterDescription : WebBaseToolbarDirectiveDescription
    {

        public override string Type { get { return "WebGridToolbarExporter"; } }
        private bool _exportCSV;
        private bool _exportExcel;
        private string _filename;
        private bool _isExporting;
        private string _exportStarted;
        private string _exportEnded;

		/// <summary>
        /// Gets or sets whether the toolbar has a CSV export button that exports to a .csv file.
		/// </summary>
		[ClientName("exportCSV")]
		public bool ExportCSV
		{
			get
			{
				return _exportCSV;
			}
			set
			{
				_exportCSV = value;
                MarkDirty("ExportCSV");
			}
		}

		/// <summary>
        /// Gets or sets whether the toolbar has an Excel export button that exports to a .xls file.
		/// </summary>
		[ClientName("exportExcel")]
		public bool ExportExcel
		{
			get
			{
				return _exportExcel;
			}
			set
			{
				_exportExcel = value;
                MarkDirty("ExportExcel");
			}
		}

		/// <summary>
        /// Gets or sets the name of the exported file.
		/// </summary>
		[ClientName("filename")]
		public string Filename
		{
			get
			{
				return _filename;
			}
			set
			{
				_filename = value;
                MarkDirty("Filename");
			}
		}

		/// <summary>
        /// Gets whether an export operation is in progress.
		/// </summary>
		[ClientName("isExporting")]
		public bool IsExporting
		{
			get
			{
				return _isExporting;
			}
			set
			{
				_isExporting = value;
                MarkDirty("IsExporting");
			}
		}

		/// <summary>
        /// A reference to the ExportStarted event. Event is emitted right before an Excel/CSV export operation has started.
		/// </summary>
		[ClientName("exportStartedRef")]
		[NativeProperty]
		public string ExportStartedRef
		{
			get
			{
				return _exportStarted;
			}
			set
			{
				_exportStarted = value;
                MarkDirty("ExportStartedRef");
			}
		}

		/// <summary>
        /// A reference to the ExportEnded event. Event is emitted at the end of an Excel/CSV export operation.
		/// </summary>
		[ClientName("exportEndedRef")]
		[NativeProperty]
		public string ExportEndedRef
		{
			get
			{
				return _exportEnded;
			}
			set
			{
				_exportEnded = value;
                MarkDirty("ExportEndedRef");
			}
		}
    }
}
