/*
 * Holds a brush scale as an array of brush strings plus a string reference for a property-updated
 * event, and reports Type "BrushScale".
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace Infragistics.Controls.Description
{
	[DontHide]
    [DontObfuscate]
    public class BrushScaleDescription : Description 
    {
		private
		string[] _brushes;
		[ClientName("brushes")]
		public
		string[] Brushes
		{
			get
			{
				return this._brushes;
			}
			set
			{
				this._brushes = value;
				MarkDirty("Brushes");
			}
		}
		private
		string _propertyUpdated;
        /// <summary>
        /// The backing field is named _propertyUpdated, but MarkDirty and the metadata key both use
        /// "PropertyUpdatedRef".
        /// </summary>
        [NativeProperty]
		[ClientName("propertyUpdatedRef")]
		public
		string PropertyUpdatedRef
		{
			get
			{
				return this._propertyUpdated;
			}
			set
			{
				this._propertyUpdated = value;
				MarkDirty("PropertyUpdatedRef");
			}
		}
		public
		virtual string Type
		{
			get
			{
				return "BrushScale";
			}
		}

		public BrushScaleDescription() : base()
		    {
		    } // constructor
    } // BrushScaleDescription
} // Infragistics.Controls.Description
