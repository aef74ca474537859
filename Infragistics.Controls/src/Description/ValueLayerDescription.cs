/*
 * Holds the settable state of a value layer as plain fields, one per public property, so the layer
 * can be described by property name rather than by live chart objects. Every setter stores the
 * value and then calls MarkDirty with the property's own name. That name matches a key in
 * ValueLayerDescriptionMetadata.FillMetadata, which tells a TypeDescriptionContext how to read
 * each property. Getters return the stored field unchanged, so unset properties read as null, 0 or
 * false. Type returns "ValueLayer", the same key the metadata class registers its constructor
 * under.
 */
using Infragistics.Controls.Charts;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
using Infragistics.Controls.Description;
using System;
using System.Windows;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// infragistics value layer object description provider.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	[System.Runtime.CompilerServices.DontHide]
	public class ValueLayerDescription : AnnotationLayerDescription
	{
		/// <summary>
		/// Kept as text. The ValueMode@names metadata lists the names Auto through GlobalAverage,
		/// but the setter accepts any string, including null.
		/// </summary>
		private string _valueMode;
		/// <summary>
		/// Colour values are strings here even though the metadata types them as Brush; this class
		/// does no conversion.
		/// </summary>
		private string _horizontalLineStroke;
		private string _verticalLineStroke;
		/// <summary>
		/// The series is held both by name and as a reference string. The two fields are
		/// independent, and setting one leaves the other unchanged.
		/// </summary>
		private string _targetSeriesName;
		private string _targetSeriesRef;
		/// <summary>
		/// Same name-and-reference pairing as the series fields, for the target axis.
		/// </summary>
		private string _targetAxisName;
		private string _targetAxisRef;
		/// <summary>
		/// Booleans default to false until set, so a fresh description reports interpolation and
		/// axis annotations as off.
		/// </summary>
		private bool _useInterpolation;
		private bool _isAxisAnnotationEnabled;
		/// <summary>
		/// Reference strings for the X and Y label formatters; the metadata types them as method
		/// references.
		/// </summary>
		private string _xAxisAnnotationFormatLabelRef;
		private string _yAxisAnnotationFormatLabelRef;
		private string _xAxisAnnotationTextColor;
		private string _xAxisAnnotationBackground;
		/// <summary>
		/// Corner radius, stroke thickness and padding are doubles with no range check, so negative
		/// or NaN values are stored as given.
		/// </summary>
		private double _xAxisAnnotationBackgroundCornerRadius;
		/// <summary>
		/// Integer precision for interpolated values on the X annotation. It defaults to 0 and is
		/// stored without clamping.
		/// </summary>
		private int _xAxisAnnotationInterpolatedValuePrecision;
		private string _xAxisAnnotationOutline;
		/// <summary>
		/// Each side of the X annotation padding has its own field and dirty name, so changing only
		/// the left padding marks only XAxisAnnotationPaddingLeft.
		/// </summary>
		private double _xAxisAnnotationPaddingLeft;
		private double _xAxisAnnotationPaddingTop;
		private double _xAxisAnnotationPaddingRight;
		private double _xAxisAnnotationPaddingBottom;
		/// <summary>
		/// The Y annotation padding mirrors the X set, with four separate sides.
		/// </summary>
		private double _yAxisAnnotationPaddingLeft;
		private double _yAxisAnnotationPaddingTop;
		private double _yAxisAnnotationPaddingRight;
		private double _yAxisAnnotationPaddingBottom;
		private double _xAxisAnnotationStrokeThickness;
		private string _yAxisAnnotationTextColor;
		private string _yAxisAnnotationBackground;
		private double _yAxisAnnotationBackgroundCornerRadius;
		/// <summary>
		/// Y counterpart of the X precision field, also an int stored as given.
		/// </summary>
		private int _yAxisAnnotationInterpolatedValuePrecision;
		private string _yAxisAnnotationOutline;
		private double _yAxisAnnotationStrokeThickness;
		/// <summary>
		/// Last property in both this class and the metadata list. Like the other booleans, it
		/// defaults to false.
		/// </summary>
		private bool _skipUnknownValues;

		/// <summary>
		/// Gets the type name of the description.
		/// </summary>
		public override string Type { get { return "ValueLayer";} }

		/// <summary>
		/// Infragistics value layer object description provider.
		/// </summary>
		public ValueLayerDescription()
		{
			
		}

		
		/// <summary>
		/// Gets/Sets the ValueMode property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("valueMode")]
		public string ValueMode
		{
			// Returns the stored value untouched; before any assignment this is null.
			get
			{
				return this._valueMode;
			}
			set
			{
				// The field is written before MarkDirty runs, so anything reacting to the dirty
				// mark reads the new value through the getter.
				this._valueMode = value;
				// There is no equality check, so assigning "Average" twice calls
				// MarkDirty("ValueMode") both times.
				this.MarkDirty("ValueMode");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the HorizontalLineStroke property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("horizontalLineStroke")]
		public string HorizontalLineStroke
		{
			get
			{
				return this._horizontalLineStroke;
			}
			set
			{
				this._horizontalLineStroke = value;
				// The name passed here must stay identical to the property name and to the
				// metadata key HorizontalLineStroke. Renaming one without the others breaks that
				// match.
				this.MarkDirty("HorizontalLineStroke");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the VerticalLineStroke property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("verticalLineStroke")]
		public string VerticalLineStroke
		{
			get
			{
				return this._verticalLineStroke;
			}
			set
			{
				this._verticalLineStroke = value;
				this.MarkDirty("VerticalLineStroke");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the TargetSeriesName property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("targetSeriesName")]
		public string TargetSeriesName
		{
			get
			{
				return this._targetSeriesName;
			}
			set
			{
				// Setting the name does not touch _targetSeriesRef, so a name and a reference can
				// both be present at once.
				this._targetSeriesName = value;
				this.MarkDirty("TargetSeriesName");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the TargetSeriesRef property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("targetSeriesRef")]
		public string TargetSeriesRef
		{
			get
			{
				return this._targetSeriesRef;
			}
			set
			{
				// A null value is stored and marked dirty like any other value; nothing here
				// rejects it.
				this._targetSeriesRef = value;
				this.MarkDirty("TargetSeriesRef");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the TargetAxisName property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("targetAxisName")]
		public string TargetAxisName
		{
			get
			{
				return this._targetAxisName;
			}
			set
			{
				// Independent of _targetAxisRef, as with the series pair.
				this._targetAxisName = value;
				this.MarkDirty("TargetAxisName");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the TargetAxisRef property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("targetAxisRef")]
		public string TargetAxisRef
		{
			get
			{
				return this._targetAxisRef;
			}
			set
			{
				this._targetAxisRef = value;
				this.MarkDirty("TargetAxisRef");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the UseInterpolation property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("useInterpolation")]
		public bool UseInterpolation
		{
			get
			{
				return this._useInterpolation;
			}
			set
			{
				// Stored as given; this object does not read it back to change how other
				// properties behave.
				this._useInterpolation = value;
				this.MarkDirty("UseInterpolation");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the IsAxisAnnotationEnabled property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("isAxisAnnotationEnabled")]
		public bool IsAxisAnnotationEnabled
		{
			get
			{
				return this._isAxisAnnotationEnabled;
			}
			set
			{
				// Toggling this flag does not mark any of the X or Y annotation properties dirty;
				// only IsAxisAnnotationEnabled is marked.
				this._isAxisAnnotationEnabled = value;
				this.MarkDirty("IsAxisAnnotationEnabled");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the XAxisAnnotationFormatLabelRef property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationFormatLabelRef")]
		public string XAxisAnnotationFormatLabelRef
		{
			get
			{
				return this._xAxisAnnotationFormatLabelRef;
			}
			set
			{
				// Only the reference string is kept; this class never calls or resolves the
				// formatter it names.
				this._xAxisAnnotationFormatLabelRef = value;
				this.MarkDirty("XAxisAnnotationFormatLabelRef");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the YAxisAnnotationFormatLabelRef property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationFormatLabelRef")]
		public string YAxisAnnotationFormatLabelRef
		{
			get
			{
				return this._yAxisAnnotationFormatLabelRef;
			}
			set
			{
				// The Y formatter reference is held separately from the X one, and assigning it
				// marks only YAxisAnnotationFormatLabelRef dirty.
				this._yAxisAnnotationFormatLabelRef = value;
				this.MarkDirty("YAxisAnnotationFormatLabelRef");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the XAxisAnnotationTextColor property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationTextColor")]
		public string XAxisAnnotationTextColor
		{
			get
			{
				return this._xAxisAnnotationTextColor;
			}
			set
			{
				this._xAxisAnnotationTextColor = value;
				this.MarkDirty("XAxisAnnotationTextColor");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the XAxisAnnotationBackground property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationBackground")]
		public string XAxisAnnotationBackground
		{
			get
			{
				return this._xAxisAnnotationBackground;
			}
			set
			{
				this._xAxisAnnotationBackground = value;
				this.MarkDirty("XAxisAnnotationBackground");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the XAxisAnnotationBackgroundCornerRadius property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationBackgroundCornerRadius")]
		public double XAxisAnnotationBackgroundCornerRadius
		{
			get
			{
				return this._xAxisAnnotationBackgroundCornerRadius;
			}
			set
			{
				// Any double is accepted, for example 4.5 or -1, and marked dirty under
				// XAxisAnnotationBackgroundCornerRadius.
				this._xAxisAnnotationBackgroundCornerRadius = value;
				this.MarkDirty("XAxisAnnotationBackgroundCornerRadius");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the XAxisAnnotationInterpolatedValuePrecision property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationInterpolatedValuePrecision")]
		public int XAxisAnnotationInterpolatedValuePrecision
		{
			get
			{
				return this._xAxisAnnotationInterpolatedValuePrecision;
			}
			set
			{
				// An int such as 2 is stored unchanged. The metadata describes it as Number:int,
				// distinct from the double-typed entries.
				this._xAxisAnnotationInterpolatedValuePrecision = value;
				this.MarkDirty("XAxisAnnotationInterpolatedValuePrecision");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the XAxisAnnotationOutline property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationOutline")]
		public string XAxisAnnotationOutline
		{
			get
			{
				return this._xAxisAnnotationOutline;
			}
			set
			{
				// Outline is a colour string stored as given, with no parsing or validation here.
				this._xAxisAnnotationOutline = value;
				this.MarkDirty("XAxisAnnotationOutline");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the XAxisAnnotationPaddingLeft property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationPaddingLeft")]
		public double XAxisAnnotationPaddingLeft
		{
			get
			{
				return this._xAxisAnnotationPaddingLeft;
			}
			set
			{
				// Setting the four X paddings to 2, 4, 2, 4 produces four separate MarkDirty
				// calls, one per side.
				this._xAxisAnnotationPaddingLeft = value;
				this.MarkDirty("XAxisAnnotationPaddingLeft");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the XAxisAnnotationPaddingTop property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationPaddingTop")]
		public double XAxisAnnotationPaddingTop
		{
			get
			{
				return this._xAxisAnnotationPaddingTop;
			}
			set
			{
				this._xAxisAnnotationPaddingTop = value;
				this.MarkDirty("XAxisAnnotationPaddingTop");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the XAxisAnnotationPaddingRight property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationPaddingRight")]
		public double XAxisAnnotationPaddingRight
		{
			get
			{
				return this._xAxisAnnotationPaddingRight;
			}
			set
			{
				this._xAxisAnnotationPaddingRight = value;
				this.MarkDirty("XAxisAnnotationPaddingRight");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the XAxisAnnotationPaddingBottom property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationPaddingBottom")]
		public double XAxisAnnotationPaddingBottom
		{
			get
			{
				return this._xAxisAnnotationPaddingBottom;
			}
			set
			{
				this._xAxisAnnotationPaddingBottom = value;
				this.MarkDirty("XAxisAnnotationPaddingBottom");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the YAxisAnnotationPaddingLeft property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationPaddingLeft")]
		public double YAxisAnnotationPaddingLeft
		{
			get
			{
				return this._yAxisAnnotationPaddingLeft;
			}
			set
			{
				// The Y padding setters follow the same per-side pattern and never touch the X
				// padding fields.
				this._yAxisAnnotationPaddingLeft = value;
				this.MarkDirty("YAxisAnnotationPaddingLeft");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the YAxisAnnotationPaddingTop property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationPaddingTop")]
		public double YAxisAnnotationPaddingTop
		{
			get
			{
				return this._yAxisAnnotationPaddingTop;
			}
			set
			{
				this._yAxisAnnotationPaddingTop = value;
				this.MarkDirty("YAxisAnnotationPaddingTop");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the YAxisAnnotationPaddingRight property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationPaddingRight")]
		public double YAxisAnnotationPaddingRight
		{
			get
			{
				return this._yAxisAnnotationPaddingRight;
			}
			set
			{
				this._yAxisAnnotationPaddingRight = value;
				this.MarkDirty("YAxisAnnotationPaddingRight");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the YAxisAnnotationPaddingBottom property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationPaddingBottom")]
		public double YAxisAnnotationPaddingBottom
		{
			get
			{
				return this._yAxisAnnotationPaddingBottom;
			}
			set
			{
				this._yAxisAnnotationPaddingBottom = value;
				this.MarkDirty("YAxisAnnotationPaddingBottom");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the XAxisAnnotationStrokeThickness property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationStrokeThickness")]
		public double XAxisAnnotationStrokeThickness
		{
			get
			{
				return this._xAxisAnnotationStrokeThickness;
			}
			set
			{
				// Stroke thickness is per axis; setting this one leaves
				// YAxisAnnotationStrokeThickness unchanged.
				this._xAxisAnnotationStrokeThickness = value;
				this.MarkDirty("XAxisAnnotationStrokeThickness");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the YAxisAnnotationTextColor property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationTextColor")]
		public string YAxisAnnotationTextColor
		{
			get
			{
				return this._yAxisAnnotationTextColor;
			}
			set
			{
				// Y annotation colours are strings like their X counterparts and are typed as
				// Brush in the metadata.
				this._yAxisAnnotationTextColor = value;
				this.MarkDirty("YAxisAnnotationTextColor");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the YAxisAnnotationBackground property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationBackground")]
		public string YAxisAnnotationBackground
		{
			get
			{
				return this._yAxisAnnotationBackground;
			}
			set
			{
				this._yAxisAnnotationBackground = value;
				this.MarkDirty("YAxisAnnotationBackground");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the YAxisAnnotationBackgroundCornerRadius property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationBackgroundCornerRadius")]
		public double YAxisAnnotationBackgroundCornerRadius
		{
			get
			{
				return this._yAxisAnnotationBackgroundCornerRadius;
			}
			set
			{
				this._yAxisAnnotationBackgroundCornerRadius = value;
				this.MarkDirty("YAxisAnnotationBackgroundCornerRadius");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the YAxisAnnotationInterpolatedValuePrecision property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationInterpolatedValuePrecision")]
		public int YAxisAnnotationInterpolatedValuePrecision
		{
			get
			{
				return this._yAxisAnnotationInterpolatedValuePrecision;
			}
			set
			{
				// Independent of XAxisAnnotationInterpolatedValuePrecision, so the X and Y
				// annotations can carry different precisions, such as 1 and 3.
				this._yAxisAnnotationInterpolatedValuePrecision = value;
				this.MarkDirty("YAxisAnnotationInterpolatedValuePrecision");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the YAxisAnnotationOutline property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationOutline")]
		public string YAxisAnnotationOutline
		{
			get
			{
				return this._yAxisAnnotationOutline;
			}
			set
			{
				this._yAxisAnnotationOutline = value;
				this.MarkDirty("YAxisAnnotationOutline");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the YAxisAnnotationStrokeThickness property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationStrokeThickness")]
		public double YAxisAnnotationStrokeThickness
		{
			get
			{
				return this._yAxisAnnotationStrokeThickness;
			}
			set
			{
				// Same double handling as the X stroke thickness: no clamping, and a dirty mark on
				// each assignment.
				this._yAxisAnnotationStrokeThickness = value;
				this.MarkDirty("YAxisAnnotationStrokeThickness");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the SkipUnknownValues property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("skipUnknownValues")]
		public bool SkipUnknownValues
		{
			get
			{
				// Returns false until a value is assigned.
				return this._skipUnknownValues;
			}
			set
			{
				// As in every setter here, assignment and MarkDirty happen together; setting the
				// field without the call would leave the change unmarked.
				this._skipUnknownValues = value;
				this.MarkDirty("SkipUnknownValues");
			}
		}
	}
}
