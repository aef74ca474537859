/*
 * Event-arguments description whose one settable member, Detail, carries a
 * WebGridSelectionRangeDetailDescription and records each assignment through MarkDirty.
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
    /// <summary>
    /// Used for representing event arguments in WebXamDataGrid.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public partial class WebGridSelectionRangeEventArgsDescription : Infragistics.Description
    {
        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// The alias matches the "GridSelectionRangeEventArgs" name that the metadata class stores
        /// under "__qualifiedNameTS".
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridSelectionRangeEventArgs";

        public virtual string Type { get { return "WebGridSelectionRangeEventArgs"; } }
        private WebGridSelectionRangeDetailDescription _detail;

		/// <summary>
        /// Contains the detailed information for the associated WebGridSelectionRangeDetail object.
		/// </summary>
		[ClientName("detail")]
		public WebGridSelectionRangeDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				_detail = value;
                // Runs on every assignment, including null or an unchanged value; the name matches
                // the "Detail" metadata key.
                MarkDirty("Detail");
			}
		}
    }
}
