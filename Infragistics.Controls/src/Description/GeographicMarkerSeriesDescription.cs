/*
 * Abstract data object for the marker settings of geographic series: type, thickness, fill and
 * outline modes, brushes, template references and a marker cap, plus their Actual variants. Each
 * setter stores the value and calls MarkDirty with the property name, which matches the key in
 * GeographicMarkerSeriesDescriptionMetadata. Brushes and enum-like modes are kept as strings.
 */
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// The model description object for GeographicMarkerSeries
    /// </summary>
	[DontObfuscate, DontHide]
	public abstract class GeographicMarkerSeriesDescription : GeographicMapSeriesHostDescription
    {
		#region Type

		/// <summary>
		/// Replaces the series-host name with "GeographicMarkerSeries", the key passed to
		/// context.Register. No constructor is registered for this class because it is abstract.
		/// </summary>
		public override string Type
		{
			get
			{
				return "GeographicMarkerSeries";
			}
		}
		#endregion Type
		
		#region Constructors

		public GeographicMarkerSeriesDescription() : base() { }
		#endregion Constructors

		#region Public Properties
		/// <summary>
		/// Kept as a string. The metadata lists 14 names for it, from Unset through Hidden, so a
		/// value such as "Circle" is one of them.
		/// </summary>
		private string _markerType = null;
		[ClientName("markerType")]
		public string MarkerType
		{
			get
			{
				return _markerType;
			}
			set
			{
				_markerType = value;
				MarkDirty("MarkerType");
			}
		}

		private double _markerThickness = 0;
		[ClientName("markerThickness")]
		public double MarkerThickness
		{
			get
			{
				return _markerThickness;
			}
			set
			{
				_markerThickness = value;
				MarkDirty("MarkerThickness");
			}
		}

		private string _markerOutlineMode = null;
		[ClientName("markerOutlineMode")]
		public string MarkerOutlineMode
		{
			get
			{
				return _markerOutlineMode;
			}
			set
			{
				_markerOutlineMode = value;
				MarkDirty("MarkerOutlineMode");
			}
		}

		private string _markerFillMode = null;
		[ClientName("markerFillMode")]
		public string MarkerFillMode
		{
			get
			{
				return _markerFillMode;
			}
			set
			{
				_markerFillMode = value;
				MarkDirty("MarkerFillMode");
			}
		}

		/// <summary>
		/// Template references are strings, declared as DataRef::object in the metadata, rather
		/// than the templates themselves.
		/// </summary>
		private string _markerTemplateRef = null;
		[ClientName("markerTemplateRef")]
		public string MarkerTemplateRef
		{
			get
			{
				return _markerTemplateRef;
			}
			set
			{
				_markerTemplateRef = value;
				MarkDirty("MarkerTemplateRef");
			}
		}

		private string _markerBrush = null;
		[ClientName("markerBrush")]
		public string MarkerBrush
		{
			get
			{
				return _markerBrush;
			}
			set
			{
				_markerBrush = value;
				MarkDirty("MarkerBrush");
			}
		}

		private string _markerOutline = null;
		[ClientName("markerOutline")]
		public string MarkerOutline
		{
			get
			{
				return _markerOutline;
			}
			set
			{
				_markerOutline = value;
				MarkDirty("MarkerOutline");
			}
		}

		/// <summary>
		/// Starts at 0, and the setter enforces no range before storing the value.
		/// </summary>
		private int _maximumMarkers = 0;
		[ClientName("maximumMarkers")]
		public int MaximumMarkers
		{
			get
			{
				return _maximumMarkers;
			}
			set
			{
				_maximumMarkers = value;
				MarkDirty("MaximumMarkers");
			}
		}

		/// <summary>
		/// The Actual properties have their own setters and dirty marks, separate from those of
		/// MarkerTemplateRef, MarkerBrush and MarkerOutline.
		/// </summary>
		private string _actualMarkerTemplateRef = null;
		[ClientName("actualMarkerTemplateRef")]
		public string ActualMarkerTemplateRef
		{
			get
			{
				return _actualMarkerTemplateRef;
			}
			set
			{
				_actualMarkerTemplateRef = value;
				MarkDirty("ActualMarkerTemplateRef");
			}
		}

		private string _actualMarkerBrush = null;
		[ClientName("actualMarkerBrush")]
		public string ActualMarkerBrush
		{
			get
			{
				return _actualMarkerBrush;
			}
			set
			{
				_actualMarkerBrush = value;
				MarkDirty("ActualMarkerBrush");
			}
		}

		private string _actualMarkerOutline = null;
		[ClientName("actualMarkerOutline")]
		public string ActualMarkerOutline
		{
			get
			{
				return _actualMarkerOutline;
			}
			set
			{
				_actualMarkerOutline = value;
				MarkDirty("ActualMarkerOutline");
			}
		}

		#endregion Public Properties
	}
}
