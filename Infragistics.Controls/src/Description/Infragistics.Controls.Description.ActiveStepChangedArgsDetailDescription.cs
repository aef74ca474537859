/*
 * Holds a single numeric Index for the WebActiveStepChangedArgsDetail description. The setter
 * stores the value and reports the change through MarkDirty, and the ClientName attribute gives
 * the client-facing name.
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
    /// Describes the type of ActiveStepChangedArgsDetail.
    /// </summary>
	[DontObfuscate]
	[DontHide]
    public class WebActiveStepChangedArgsDetailDescription : Description
    {
        public virtual string Type { get { return "WebActiveStepChangedArgsDetail"; } }
		/// <summary>
		/// Its name matches the __marshalByValue key written by the matching metadata class, and
		/// the alias below is the type name without its Web prefix.
		/// </summary>
		[DontObfuscate]
        private static bool __marshalByValue = true;
		[DontObfuscate]
        private static string __marshalByValueAlias = "ActiveStepChangedArgsDetail";
		public WebActiveStepChangedArgsDetailDescription()
		{
		}
        
        private double _index;
		
		/// <summary>
		/// Gets or sets Index.
		/// </summary>
		[ClientName("index")]
		public double Index
        {
			get { return _index; }
			// There is no equality check, so assigning the same number again still calls
			// MarkDirty. The call passes the C# name Index, not the client name index.
			set
			{
				_index = value;
				this.MarkDirty("Index");
			}
		}
    }
}
