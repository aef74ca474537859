/*
 * Describes a badge through three settable values, Variant, Outlined and Shape, for the WebBadge
 * type. Each setter stores the value and calls MarkDirty with the property name. Unlike the
 * event-argument descriptions, the class declares no marshal-by-value fields.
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
    /// Describes the type of Badge.
    /// </summary>
	[DontObfuscate]
	[DontHide]
    public class WebBadgeDescription : Description
    {
        public virtual string Type { get { return "WebBadge"; } }
		public WebBadgeDescription()
		{
		}
        
        /// <summary>
        /// A free string. The metadata lists Primary, Info, Success, Warning and Danger as its
        /// names, but the setter accepts any value, including null.
        /// </summary>
        private string _variant;
		
		/// <summary>
		/// Gets or sets Variant.
		/// </summary>
		[ClientName("variant")]
		public string Variant
        {
			get { return _variant; }
			set
			{
				_variant = value;
				this.MarkDirty("Variant");
			}
		}
        
        private bool _outlined;
		
		/// <summary>
		/// Gets or sets Outlined.
		/// </summary>
		[ClientName("outlined")]
		public bool Outlined
        {
			get { return _outlined; }
			set
			{
				_outlined = value;
				this.MarkDirty("Outlined");
			}
		}
        
        /// <summary>
        /// Likewise not checked against the Rounded and Square names listed in the metadata.
        /// </summary>
        private string _shape;
		
		/// <summary>
		/// Gets or sets Shape.
		/// </summary>
		[ClientName("shape")]
		public string Shape
        {
			get { return _shape; }
			set
			{
				_shape = value;
				this.MarkDirty("Shape");
			}
		}
    }
}
