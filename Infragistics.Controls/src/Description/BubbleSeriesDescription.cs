/*
 * Extends the scatter base description with bubble settings: member paths for radius, label and
 * fill, and nested SizeScale and BrushScale descriptions for radius and fill. It also holds
 * brightness and flag values for markers, and legend label and unit strings. Every setter stores
 * the value and calls MarkDirty with the property name, which is also the key in
 * BubbleSeriesDescriptionMetadata. Type returns "BubbleSeries", the name under which the metadata
 * registers the factory.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace Infragistics.Controls.Description
{
	[DontHide]
    [DontObfuscate]
    public class BubbleSeriesDescription : ScatterBaseDescription 
    {
		/// <summary>
		/// Member paths are stored as given; the setter does not check their content or relate them
		/// to the matching scale.
		/// </summary>
		private
		string _radiusMemberPath;
		[ClientName("radiusMemberPath")]
		public
		string RadiusMemberPath
		{
			get
			{
				return this._radiusMemberPath;
			}
			set
			{
				this._radiusMemberPath = value;
				MarkDirty("RadiusMemberPath");
			}
		}
		/// <summary>
		/// Holds a nested description object. The metadata types it as ExportedType:SizeScale and
		/// registers SizeScaleDescriptionMetadata alongside it.
		/// </summary>
		private
		SizeScaleDescription _radiusScale;
		[ClientName("radiusScale")]
		public
		SizeScaleDescription RadiusScale
		{
			get
			{
				return this._radiusScale;
			}
			set
			{
				this._radiusScale = value;
				// Only replacing the whole object calls MarkDirty here; changes made on the nested
				// description go through that description's own setters.
				MarkDirty("RadiusScale");
			}
		}
		private
		string _labelMemberPath;
		[ClientName("labelMemberPath")]
		public
		string LabelMemberPath
		{
			get
			{
				return this._labelMemberPath;
			}
			set
			{
				this._labelMemberPath = value;
				MarkDirty("LabelMemberPath");
			}
		}
		private
		string _fillMemberPath;
		[ClientName("fillMemberPath")]
		public
		string FillMemberPath
		{
			get
			{
				return this._fillMemberPath;
			}
			set
			{
				this._fillMemberPath = value;
				MarkDirty("FillMemberPath");
			}
		}
		/// <summary>
		/// Nested brush scale, typed ExportedType:BrushScale in the metadata, which also registers
		/// BrushScaleDescriptionMetadata.
		/// </summary>
		private
		BrushScaleDescription _fillScale;
		[ClientName("fillScale")]
		public
		BrushScaleDescription FillScale
		{
			get
			{
				return this._fillScale;
			}
			set
			{
				this._fillScale = value;
				MarkDirty("FillScale");
			}
		}
		private
		bool _fillScaleUseGlobalValues;
		[ClientName("fillScaleUseGlobalValues")]
		public
		bool FillScaleUseGlobalValues
		{
			get
			{
				return this._fillScaleUseGlobalValues;
			}
			set
			{
				this._fillScaleUseGlobalValues = value;
				MarkDirty("FillScaleUseGlobalValues");
			}
		}
		/// <summary>
		/// Explicitly false, which is the same as the bool default; the other flags have no
		/// initializer and also start false.
		/// </summary>
		private
		bool _markerOutlineUsesFillScale = false;
		[ClientName("markerOutlineUsesFillScale")]
		public
		bool MarkerOutlineUsesFillScale
		{
			get
			{
				return this._markerOutlineUsesFillScale;
			}
			set
			{
				this._markerOutlineUsesFillScale = value;
				MarkDirty("MarkerOutlineUsesFillScale");
			}
		}
		/// <summary>
		/// Brightness values default to 0 and are not clamped to any range by the setter.
		/// </summary>
		private
		double _markerOutlineBrightness;
		[ClientName("markerOutlineBrightness")]
		public
		double MarkerOutlineBrightness
		{
			get
			{
				return this._markerOutlineBrightness;
			}
			set
			{
				this._markerOutlineBrightness = value;
				MarkDirty("MarkerOutlineBrightness");
			}
		}
		private
		double _markerBrushBrightness;
		[ClientName("markerBrushBrightness")]
		public
		double MarkerBrushBrightness
		{
			get
			{
				return this._markerBrushBrightness;
			}
			set
			{
				this._markerBrushBrightness = value;
				MarkDirty("MarkerBrushBrightness");
			}
		}
		private
		bool _radiusScaleUseGlobalValues;
		[ClientName("radiusScaleUseGlobalValues")]
		public
		bool RadiusScaleUseGlobalValues
		{
			get
			{
				return this._radiusScaleUseGlobalValues;
			}
			set
			{
				this._radiusScaleUseGlobalValues = value;
				MarkDirty("RadiusScaleUseGlobalValues");
			}
		}
		/// <summary>
		/// The legend label and unit strings for radius and fill are four independent values, each
		/// dirtied under its own name.
		/// </summary>
		private
		string _radiusMemberAsLegendLabel;
		[ClientName("radiusMemberAsLegendLabel")]
		public
		string RadiusMemberAsLegendLabel
		{
			get
			{
				return this._radiusMemberAsLegendLabel;
			}
			set
			{
				this._radiusMemberAsLegendLabel = value;
				MarkDirty("RadiusMemberAsLegendLabel");
			}
		}
		private
		string _fillMemberAsLegendLabel;
		[ClientName("fillMemberAsLegendLabel")]
		public
		string FillMemberAsLegendLabel
		{
			get
			{
				return this._fillMemberAsLegendLabel;
			}
			set
			{
				this._fillMemberAsLegendLabel = value;
				MarkDirty("FillMemberAsLegendLabel");
			}
		}
		private
		string _radiusMemberAsLegendUnit;
		[ClientName("radiusMemberAsLegendUnit")]
		public
		string RadiusMemberAsLegendUnit
		{
			get
			{
				return this._radiusMemberAsLegendUnit;
			}
			set
			{
				this._radiusMemberAsLegendUnit = value;
				MarkDirty("RadiusMemberAsLegendUnit");
			}
		}
		private
		string _fillMemberAsLegendUnit;
		[ClientName("fillMemberAsLegendUnit")]
		public
		string FillMemberAsLegendUnit
		{
			get
			{
				return this._fillMemberAsLegendUnit;
			}
			set
			{
				this._fillMemberAsLegendUnit = value;
				MarkDirty("FillMemberAsLegendUnit");
			}
		}
		/// <summary>
		/// Overrides the inherited Type, so a registry keyed by this string builds a
		/// BubbleSeriesDescription.
		/// </summary>
		public
		override string Type
		{
			get
			{
				return "BubbleSeries";
			}
		}

		public BubbleSeriesDescription() : base()
		    {
		    } // constructor
    } // BubbleSeriesDescription
} // Infragistics.Controls.Description
