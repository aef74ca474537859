/*
 * Holds the common settings for descriptions derived from the abstract WebBaseComboBoxLike type:
 * an untyped EmitEvent value and three bool flags, KeepOpenOnSelect, KeepOpenOnOutsideClick and
 * Open. Each setter stores the value and calls MarkDirty with the C# property name, without
 * comparing it against the old value.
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
    /// Describes the type of BaseComboBoxLike.
    /// </summary>
	[DontObfuscate]
	[DontHide]
    public abstract class WebBaseComboBoxLikeDescription : Description
    {
        public virtual string Type { get { return "WebBaseComboBoxLike"; } }
		public WebBaseComboBoxLikeDescription()
		{
		}
        
        /// <summary>
        /// Typed as object to match the Unknown entry in the metadata, so any value or null is
        /// accepted and stored.
        /// </summary>
        private object _emitEvent;
		
		/// <summary>
		/// Gets or sets EmitEvent.
		/// </summary>
		[ClientName("emitEvent")]
		public object EmitEvent
        {
			get { return _emitEvent; }
			set
			{
				_emitEvent = value;
				this.MarkDirty("EmitEvent");
			}
		}
        
        /// <summary>
        /// The two KeepOpen flags and Open are independent fields; setting one never changes the
        /// others.
        /// </summary>
        private bool _keepOpenOnSelect;
		
		/// <summary>
		/// Gets or sets KeepOpenOnSelect.
		/// </summary>
		[ClientName("keepOpenOnSelect")]
		public bool KeepOpenOnSelect
        {
			get { return _keepOpenOnSelect; }
			set
			{
				_keepOpenOnSelect = value;
				this.MarkDirty("KeepOpenOnSelect");
			}
		}
        
        private bool _keepOpenOnOutsideClick;
		
		/// <summary>
		/// Gets or sets KeepOpenOnOutsideClick.
		/// </summary>
		[ClientName("keepOpenOnOutsideClick")]
		public bool KeepOpenOnOutsideClick
        {
			get { return _keepOpenOnOutsideClick; }
			set
			{
				_keepOpenOnOutsideClick = value;
				this.MarkDirty("KeepOpenOnOutsideClick");
			}
		}
        
        private bool _open;
		
		/// <summary>
		/// Gets or sets Open.
		/// </summary>
		[ClientName("open")]
		public bool Open
        {
			get { return _open; }
			set
			{
				// Assigning the current value still marks Open as changed.
				_open = value;
				this.MarkDirty("Open");
			}
		}
    }
}
