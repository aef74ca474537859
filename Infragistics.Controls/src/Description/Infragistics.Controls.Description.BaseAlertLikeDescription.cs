/*
 * Holds the shared alert-style settings Open, DisplayTime, KeepOpen and Position for descriptions
 * derived from WebBaseAlertLike. The class is abstract, so only subclasses are instantiated. Each
 * setter stores the value and passes the C# property name to MarkDirty, and the virtual Type lets
 * a subclass report its own name.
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
    /// Describes the type of BaseAlertLike.
    /// </summary>
	[DontObfuscate]
	[DontHide]
    public abstract class WebBaseAlertLikeDescription : Description
    {
        /// <summary>
        /// Returns WebBaseAlertLike unless a subclass overrides it.
        /// </summary>
        public virtual string Type { get { return "WebBaseAlertLike"; } }
		public WebBaseAlertLikeDescription()
		{
		}
        
        /// <summary>
        /// False until a setter runs, as is KeepOpen below.
        /// </summary>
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
				_open = value;
				this.MarkDirty("Open");
			}
		}
        
        /// <summary>
        /// A plain double with no range check, so zero or negative values are stored as given.
        /// </summary>
        private double _displayTime;
		
		/// <summary>
		/// Gets or sets DisplayTime.
		/// </summary>
		[ClientName("displayTime")]
		public double DisplayTime
        {
			get { return _displayTime; }
			set
			{
				_displayTime = value;
				this.MarkDirty("DisplayTime");
			}
		}
        
        private bool _keepOpen;
		
		/// <summary>
		/// Gets or sets KeepOpen.
		/// </summary>
		[ClientName("keepOpen")]
		public bool KeepOpen
        {
			get { return _keepOpen; }
			set
			{
				_keepOpen = value;
				this.MarkDirty("KeepOpen");
			}
		}
        
        /// <summary>
        /// An unvalidated string; the metadata lists Bottom, Middle and Top as its names.
        /// </summary>
        private string _position;
		
		/// <summary>
		/// Gets or sets Position.
		/// </summary>
		[ClientName("position")]
		public string Position
        {
			get { return _position; }
			set
			{
				_position = value;
				this.MarkDirty("Position");
			}
		}
    }
}
