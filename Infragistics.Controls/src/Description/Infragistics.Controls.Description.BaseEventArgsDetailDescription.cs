/*
 * Describes WebBaseEventArgsDetail, whose only data is an untyped Owner reference whose setter
 * marks it dirty on every assignment.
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
    /// Describes the type of BaseEventArgsDetail.
    /// </summary>
	[DontObfuscate]
	[DontHide]
    public class WebBaseEventArgsDetailDescription : Description
    {
        public virtual string Type { get { return "WebBaseEventArgsDetail"; } }
		[DontObfuscate]
        private static bool __marshalByValue = true;
		[DontObfuscate]
        private static string __marshalByValueAlias = "BaseEventArgsDetail";
		public WebBaseEventArgsDetailDescription()
		{
		}
        
        /// <summary>
        /// Typed as object and described as Unknown in the metadata, so the setter accepts any
        /// value, including null.
        /// </summary>
        private object _owner;
		
		/// <summary>
		/// Gets or sets Owner.
		/// </summary>
		[ClientName("owner")]
		public object Owner
        {
			get { return _owner; }
			// Nothing here inspects the owner; the getter returns the stored object as it was
			// given.
			set
			{
				_owner = value;
				this.MarkDirty("Owner");
			}
		}
    }
}
