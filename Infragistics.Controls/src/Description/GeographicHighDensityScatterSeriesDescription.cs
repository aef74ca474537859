/*
 * Holds the settings of a high-density geographic scatter series as a plain data object. Each
 * property stores its value in a backing field and then calls MarkDirty with the property's own
 * name, which is the same string the matching metadata class uses as its dictionary key.
 * ClientName attributes give the camel-case names used on the client side. The series-host
 * properties are inherited from GeographicMapSeriesHostDescription.
 */
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// The model description object for GeographicHighDensityScatterSeries
    /// </summary>
	[DontObfuscate, DontHide]
	public class GeographicHighDensityScatterSeriesDescription : GeographicMapSeriesHostDescription
    {
		#region Type

		/// <summary>
		/// Returns the same name that the metadata class passes to RegisterDescriptionConstructor
		/// and context.Register, so a description created from that name reports that name back.
		/// </summary>
		public override string Type
		{
			get
			{
				return "GeographicHighDensityScatterSeries";
			}
		}
		#endregion Type
		
		#region Constructors

		public GeographicHighDensityScatterSeriesDescription() : base() { }
		#endregion Constructors

		#region Public Properties
		private string _latitudeMemberPath = null;
		[ClientName("latitudeMemberPath")]
		public string LatitudeMemberPath
		{
			get
			{
				return _latitudeMemberPath;
			}
			set
			{
				_latitudeMemberPath = value;
				// The setter does not compare against the old value, so assigning the same path
				// again still calls MarkDirty.
				MarkDirty("LatitudeMemberPath");
			}
		}

		private string _longitudeMemberPath = null;
		[ClientName("longitudeMemberPath")]
		public string LongitudeMemberPath
		{
			get
			{
				return _longitudeMemberPath;
			}
			set
			{
				_longitudeMemberPath = value;
				MarkDirty("LongitudeMemberPath");
			}
		}

		private bool _useBruteForce = false;
		[ClientName("useBruteForce")]
		public bool UseBruteForce
		{
			get
			{
				return _useBruteForce;
			}
			set
			{
				_useBruteForce = value;
				MarkDirty("UseBruteForce");
			}
		}

		private bool _progressiveLoad = false;
		[ClientName("progressiveLoad")]
		public bool ProgressiveLoad
		{
			get
			{
				return _progressiveLoad;
			}
			set
			{
				_progressiveLoad = value;
				MarkDirty("ProgressiveLoad");
			}
		}

		/// <summary>
		/// The metadata declares HeatMinimum and HeatMaximum as Number:double and the two heat
		/// colors as Color, although the colors are held here as strings that stay null until set.
		/// </summary>
		private double _heatMinimum = 0;
		[ClientName("heatMinimum")]
		public double HeatMinimum
		{
			get
			{
				return _heatMinimum;
			}
			set
			{
				_heatMinimum = value;
				MarkDirty("HeatMinimum");
			}
		}

		private double _heatMaximum = 0;
		[ClientName("heatMaximum")]
		public double HeatMaximum
		{
			get
			{
				return _heatMaximum;
			}
			set
			{
				_heatMaximum = value;
				MarkDirty("HeatMaximum");
			}
		}

		private string _heatMinimumColor = null;
		[ClientName("heatMinimumColor")]
		public string HeatMinimumColor
		{
			get
			{
				return _heatMinimumColor;
			}
			set
			{
				_heatMinimumColor = value;
				MarkDirty("HeatMinimumColor");
			}
		}

		private string _heatMaximumColor = null;
		[ClientName("heatMaximumColor")]
		public string HeatMaximumColor
		{
			get
			{
				return _heatMaximumColor;
			}
			set
			{
				_heatMaximumColor = value;
				MarkDirty("HeatMaximumColor");
			}
		}

		private int _pointExtent = 0;
		[ClientName("pointExtent")]
		public int PointExtent
		{
			get
			{
				return _pointExtent;
			}
			set
			{
				_pointExtent = value;
				MarkDirty("PointExtent");
			}
		}

		private int _progressiveStatus = 0;
		[ClientName("progressiveStatus")]
		public int ProgressiveStatus
		{
			get
			{
				return _progressiveStatus;
			}
			set
			{
				_progressiveStatus = value;
				MarkDirty("ProgressiveStatus");
			}
		}

		/// <summary>
		/// The backing field drops the Ref suffix. The metadata declares this property as
		/// EventRef::progressiveLoadStatusChanged, and it is the only property in the class that
		/// carries NativeProperty.
		/// </summary>
		private string _progressiveLoadStatusChanged = null;
		[NativeProperty]
		[ClientName("progressiveLoadStatusChangedRef")]
		public string ProgressiveLoadStatusChangedRef
		{
			get
			{
				return _progressiveLoadStatusChanged;
			}
			set
			{
				_progressiveLoadStatusChanged = value;
				MarkDirty("ProgressiveLoadStatusChangedRef");
			}
		}

		#endregion Public Properties
	}
}
