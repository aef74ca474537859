/*
 * Holds the shared option state Active, Disabled, Selected and Value for descriptions derived from
 * the abstract WebBaseOptionLike type. Each property has its own private field. Each setter stores
 * the value and calls MarkDirty with the C# property name, and no setter reads or changes another
 * property.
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
    /// Describes the type of BaseOptionLike.
    /// </summary>
	[DontObfuscate]
	[DontHide]
    public abstract class WebBaseOptionLikeDescription : Description
    {
        public virtual string Type { get { return "WebBaseOptionLike"; } }
		public WebBaseOptionLikeDescription()
		{
		}
        
        /// <summary>
        /// The three flags start false and are independent, so this class lets an option be
        /// Disabled and Selected at once.
        /// </summary>
        private bool _active;
		
		/// <summary>
		/// Gets or sets Active.
		/// </summary>
		[ClientName("active")]
		public bool Active
        {
			get { return _active; }
			set
			{
				_active = value;
				this.MarkDirty("Active");
			}
		}
        
        private bool _disabled;
		
		/// <summary>
		/// Gets or sets Disabled.
		/// </summary>
		[ClientName("disabled")]
		public bool Disabled
        {
			get { return _disabled; }
			set
			{
				_disabled = value;
				this.MarkDirty("Disabled");
			}
		}
        
        private bool _selected;
		
		/// <summary>
		/// Gets or sets Selected.
		/// </summary>
		[ClientName("selected")]
		public bool Selected
        {
			get { return _selected; }
			set
			{
				_selected = value;
				this.MarkDirty("Selected");
			}
		}
        
        private string _value;
		
		/// <summary>
		/// Gets or sets Value.
		/// </summary>
		[ClientName("value")]
		public string Value
        {
			get { return _value; }
			// The field _value and the setter keyword value differ only by the underscore; the
			// assignment stores the incoming string, null included.
			set
			{
				_value = value;
				this.MarkDirty("Value");
			}
		}
    }
}
