/*
 * Wraps a WebActiveStepChangingArgsDetailDescription as the Detail of the
 * WebActiveStepChangingArgsEventArgs description, so the old and new indices sit one level down.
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
    /// Describes the type of ActiveStepChangingArgsEventArgs.
    /// </summary>
	[DontObfuscate]
	[DontHide]
    public class WebActiveStepChangingArgsEventArgsDescription : Description
    {
        /// <summary>
        /// Virtual, and returns the same string that the metadata class passes when it registers
        /// this description.
        /// </summary>
        public virtual string Type { get { return "WebActiveStepChangingArgsEventArgs"; } }
		[DontObfuscate]
        private static bool __marshalByValue = true;
		[DontObfuscate]
        private static string __marshalByValueAlias = "ActiveStepChangingArgsEventArgs";
		public WebActiveStepChangingArgsEventArgsDescription()
		{
		}
        
        private WebActiveStepChangingArgsDetailDescription _detail;
		
		/// <summary>
		/// Gets or sets Detail.
		/// </summary>
		[ClientName("detail")]
		public WebActiveStepChangingArgsDetailDescription Detail
        {
			get { return _detail; }
			// Stores the reference as given and marks Detail as changed on every assignment,
			// including null. Changes made later inside the detail object are marked there, not
			// here.
			set
			{
				_detail = value;
				this.MarkDirty("Detail");
			}
		}
    }
}
