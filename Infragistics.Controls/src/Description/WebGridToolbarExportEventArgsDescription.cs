/*
 * Export event-arguments description carrying one Detail member of type
 * WebGridToolbarExportEventArgsDetailDescription, marked dirty on every assignment.
 */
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
    public partial class WebGridToolbarExportEventArgsDescription : Infragistics.Description
    {
        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// The alias is the type name without the Web prefix, as with the other marshal-by-value
        /// descriptions here.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridToolbarExportEventArgs";

        public virtual string Type { get { return "WebGridToolbarExportEventArgs"; } }
        private WebGridToolbarExportEventArgsDetailDescription _detail;

		/// <summary>
        /// A reference to a **WebGridToolbarExportEventArgsDetail** object.
		/// </summary>
		[ClientName("detail")]
		public WebGridToolbarExportEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				_detail = value;
                // Runs even when the value is null or unchanged; "Detail" is the name the dirty
                // tracking records.
                MarkDirty("Detail");
			}
		}
    }
}
