/*
 * Describes a pivot dimension change as an array of dimension descriptions plus a string naming
 * which collection changed. Each setter stores the value and marks the property dirty by its C#
 * name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{		
	[DontObfuscate()]
	[DontHide()]
	public class WebDimensionsChangeDescription 
	    : Description
	{
		private WebPivotDimensionDescription[] _dimensions;
		
		
		private string _dimensionCollectionType;
		
		
		public virtual string Type { get { return @"WebDimensionsChange"; } }
		
		public WebDimensionsChangeDescription() : base()
		{
		}
		
		[ClientName("dimensions")]
		public WebPivotDimensionDescription[] Dimensions
		{
			get
			{
				 return _dimensions; 
			}
			set
			{
				_dimensions = value;
				// The array reference is stored as given, so changing its elements later does not
				// mark Dimensions dirty.
				MarkDirty("Dimensions");
			}
		}
		
		[ClientName("dimensionCollectionType")]
		public string DimensionCollectionType
		{
			get
			{
				 return _dimensionCollectionType; 
			}
			set
			{
				_dimensionCollectionType = value;
				MarkDirty("DimensionCollectionType");
			}
		}
	}
}
