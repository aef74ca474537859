/*
 * Holds shape-series settings as plain values, added to the members inherited from
 * SeriesDescription and exposed under the camel-case names given in ClientName attributes. Every
 * setter stores the value in its backing field and then calls MarkDirty with the property's own
 * name. No comparison is made first, so every write is recorded, even one that leaves the value
 * unchanged. The three properties ending in Ref hold event references as strings and carry
 * NativeProperty, and their backing fields drop the Ref suffix. Properties that were never set
 * read as field defaults: false, 0, 0.0 or null.
 */
using System;
using System.Windows;
using System.ComponentModel;
using Infragistics.Web.Design;
using Infragistics.Win.DataVisualization;
using Infragistics.Web.ClientSerialization;
using Infragistics.Win;
namespace Infragistics.Controls.Description
{
	[global::System.Runtime.CompilerServices.DontHide]
	[global::System.Runtime.CompilerServices.DontObfuscate]
	public abstract class ShapeSeriesBaseDescription : SeriesDescription
	{
		/// <summary>
		/// Returns the same string that ShapeSeriesBaseDescriptionMetadata.Register uses as its
		/// registration key.
		/// </summary>
		public override string Type
		{
			get
			{
				return "ShapeSeriesBase";
			}
		}
		[global::System.Runtime.CompilerServices.ClientName("isCustomShapeStyleAllowed")]
		public System.Boolean IsCustomShapeStyleAllowed
		{
			get
			{
				return _isCustomShapeStyleAllowed;
			}
			set
			{
				_isCustomShapeStyleAllowed = value;
				// The string passed to MarkDirty is the C# property name, which matches the key in
				// the metadata table rather than the ClientName.
				this.MarkDirty("IsCustomShapeStyleAllowed");
			}
		}
		[global::System.Runtime.CompilerServices.ClientName("isCustomShapeMarkerStyleAllowed")]
		public System.Boolean IsCustomShapeMarkerStyleAllowed
		{
			get
			{
				return _isCustomShapeMarkerStyleAllowed;
			}
			set
			{
				_isCustomShapeMarkerStyleAllowed = value;
				this.MarkDirty("IsCustomShapeMarkerStyleAllowed");
			}
		}
		[global::System.Runtime.CompilerServices.ClientName("actualItemSearchMode")]
		public System.String ActualItemSearchMode
		{
			get
			{
				return _actualItemSearchMode;
			}
			set
			{
				_actualItemSearchMode = value;
				this.MarkDirty("ActualItemSearchMode");
			}
		}
		[global::System.Runtime.CompilerServices.ClientName("itemSearchMode")]
		public System.String ItemSearchMode
		{
			get
			{
				return _itemSearchMode;
			}
			set
			{
				_itemSearchMode = value;
				this.MarkDirty("ItemSearchMode");
			}
		}
		/// <summary>
		/// Stored exactly as given, with no range check, so a negative value is kept and marked
		/// dirty like any other.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientName("itemSearchThreshold")]
		public System.Int32 ItemSearchThreshold
		{
			get
			{
				return _itemSearchThreshold;
			}
			set
			{
				_itemSearchThreshold = value;
				this.MarkDirty("ItemSearchThreshold");
			}
		}
		[global::System.Runtime.CompilerServices.ClientName("itemSearchPointsThreshold")]
		public System.Int32 ItemSearchPointsThreshold
		{
			get
			{
				return _itemSearchPointsThreshold;
			}
			set
			{
				_itemSearchPointsThreshold = value;
				this.MarkDirty("ItemSearchPointsThreshold");
			}
		}
		[global::System.Runtime.CompilerServices.ClientName("shapeMemberPath")]
		public System.String ShapeMemberPath
		{
			get
			{
				return _shapeMemberPath;
			}
			set
			{
				_shapeMemberPath = value;
				this.MarkDirty("ShapeMemberPath");
			}
		}
		[global::System.Runtime.CompilerServices.ClientName("highlightedShapeMemberPath")]
		public System.String HighlightedShapeMemberPath
		{
			get
			{
				return _highlightedShapeMemberPath;
			}
			set
			{
				_highlightedShapeMemberPath = value;
				this.MarkDirty("HighlightedShapeMemberPath");
			}
		}
		[global::System.Runtime.CompilerServices.ClientName("xAxisRef")]
		public System.String XAxisRef
		{
			get
			{
				return _xAxisRef;
			}
			set
			{
				_xAxisRef = value;
				this.MarkDirty("XAxisRef");
			}
		}
		[global::System.Runtime.CompilerServices.ClientName("yAxisRef")]
		public System.String YAxisRef
		{
			get
			{
				return _yAxisRef;
			}
			set
			{
				_yAxisRef = value;
				this.MarkDirty("YAxisRef");
			}
		}
		[global::System.Runtime.CompilerServices.ClientName("shapeFilterResolution")]
		public System.Double ShapeFilterResolution
		{
			get
			{
				return _shapeFilterResolution;
			}
			set
			{
				_shapeFilterResolution = value;
				this.MarkDirty("ShapeFilterResolution");
			}
		}
		/// <summary>
		/// The MarkDirty name keeps the Ref suffix even though the field drops it; keep the string
		/// in step with the property name, not the field name.
		/// </summary>
		[global::System.Runtime.CompilerServices.NativeProperty]
		[global::System.Runtime.CompilerServices.ClientName("assigningShapeStyleRef")]
		public System.String AssigningShapeStyleRef
		{
			get
			{
				return _assigningShapeStyle;
			}
			set
			{
				_assigningShapeStyle = value;
				this.MarkDirty("AssigningShapeStyleRef");
			}
		}
		[global::System.Runtime.CompilerServices.NativeProperty]
		[global::System.Runtime.CompilerServices.ClientName("assigningShapeMarkerStyleRef")]
		public System.String AssigningShapeMarkerStyleRef
		{
			get
			{
				return _assigningShapeMarkerStyle;
			}
			set
			{
				_assigningShapeMarkerStyle = value;
				this.MarkDirty("AssigningShapeMarkerStyleRef");
			}
		}
		[global::System.Runtime.CompilerServices.NativeProperty]
		[global::System.Runtime.CompilerServices.ClientName("styleShapeRef")]
		public System.String StyleShapeRef
		{
			get
			{
				return _styleShape;
			}
			set
			{
				_styleShape = value;
				this.MarkDirty("StyleShapeRef");
			}
		}
		#region Members
		/// <summary>
		/// These fields keep their default values until a setter runs, so on a fresh instance the
		/// getters return defaults and nothing has been marked dirty.
		/// </summary>
		private bool _isCustomShapeStyleAllowed;
		private bool _isCustomShapeMarkerStyleAllowed;
		private string _actualItemSearchMode;
		private string _itemSearchMode;
		private int _itemSearchThreshold;
		private int _itemSearchPointsThreshold;
		private string _shapeMemberPath;
		private string _highlightedShapeMemberPath;
		private string _xAxisRef;
		private string _yAxisRef;
		private double _shapeFilterResolution;
		private string _assigningShapeStyle;
		private string _assigningShapeMarkerStyle;
		private string _styleShape;
		#endregion
	}
}
