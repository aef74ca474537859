/*
 * Carries the same two values as WebDimensionsChangeDescription, the dimension array and the
 * collection-type string, under its own type name WebDimensionsChangeDetail. It serves as the
 * Detail of the dimensions-change event args.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{		
	[DontObfuscate()]
	[DontHide()]
	public class WebDimensionsChangeDetailDescription 
	    : Description
	{
		private WebPivotDimensionDescription[] _dimensions;
		
		
		private string _dimensionCollectionType;
		
		/// <summary>
		/// The alias equals the __qualifiedNameTS name in this type's metadata, and that metadata
		/// also records the __marshalByValue flag.
		/// </summary>
		[DontObfuscate()]
		private static bool __marshalByValue = true;
		
		[DontObfuscate()]
		private static string __marshalByValueAlias = @"DimensionsChangeDetail";
		
		public virtual string Type { get { return @"WebDimensionsChangeDetail"; } }
		
		public WebDimensionsChangeDetailDescription() : base()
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
