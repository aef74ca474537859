/*
 * Carries the old and new step positions of an active-step change as the
 * WebActiveStepChangingArgsDetail description. Both properties follow the same pattern: a private
 * double field, a getter that returns it, and a setter that stores the value and passes the
 * property's C# name to MarkDirty.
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
    /// Describes the type of ActiveStepChangingArgsDetail.
    /// </summary>
	[DontObfuscate]
	[DontHide]
    public class WebActiveStepChangingArgsDetailDescription : Description
    {
        public virtual string Type { get { return "WebActiveStepChangingArgsDetail"; } }
		[DontObfuscate]
        private static bool __marshalByValue = true;
		[DontObfuscate]
        private static string __marshalByValueAlias = "ActiveStepChangingArgsDetail";
		public WebActiveStepChangingArgsDetailDescription()
		{
		}
        
        /// <summary>
        /// Stored as double to match the Number:double entry in the metadata, so a step index of 3
        /// is kept as 3.0.
        /// </summary>
        private double _oldIndex;
		
		/// <summary>
		/// Gets or sets OldIndex.
		/// </summary>
		[ClientName("oldIndex")]
		public double OldIndex
        {
			get { return _oldIndex; }
			set
			{
				_oldIndex = value;
				this.MarkDirty("OldIndex");
			}
		}
        
        private double _newIndex;
		
		/// <summary>
		/// Gets or sets NewIndex.
		/// </summary>
		[ClientName("newIndex")]
		public double NewIndex
        {
			get { return _newIndex; }
			// Setting NewIndex leaves OldIndex untouched. The two are independent, and nothing
			// here checks that they differ.
			set
			{
				_newIndex = value;
				this.MarkDirty("NewIndex");
			}
		}
    }
}
