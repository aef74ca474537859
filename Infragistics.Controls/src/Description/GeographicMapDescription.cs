/*
 * Holds the settings of a geographic map control as a data object, where every property setter
 * stores the value and passes the property's name to MarkDirty. Most properties carry a ClientName
 * giving the client-side name. Width and Height have none; instead, RegisterOtherMetadata in
 * GeographicMapDescriptionMetadata adds extra entries for them. Enum-like settings such as
 * ResizeBehavior and BackgroundTilingMode are kept as strings, and the metadata lists their names.
 * This map and its imagery description refer to each other through BackgroundContent and
 * GeographicMapImageryDescription.GeographicMap.
 */
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// The model description object for GeographicMap
    /// </summary>
	[DontObfuscate, DontHide]
	public class GeographicMapDescription : SeriesViewerDescription
    {
		#region Type

		/// <summary>
		/// Equals the "GeographicMap" key under which the metadata registers both this class's
		/// constructor and its property table.
		/// </summary>
		public override string Type
		{
			get
			{
				return "GeographicMap";
			}
		}
		#endregion Type
		
		#region Constructors

		public GeographicMapDescription() : base() { }
		#endregion Constructors

		#region Public Properties
		private bool _zoomable = false;
		[ClientName("zoomable")]
		public bool Zoomable
		{
			get
			{
				return _zoomable;
			}
			set
			{
				_zoomable = value;
				MarkDirty("Zoomable");
			}
		}

		/// <summary>
		/// Kept as a string and null until set. The metadata lists Auto, MaintainTopLeftPosition
		/// and MaintainCenterPosition as its names.
		/// </summary>
		private string _resizeBehavior = null;
		[ClientName("resizeBehavior")]
		public string ResizeBehavior
		{
			get
			{
				return _resizeBehavior;
			}
			set
			{
				_resizeBehavior = value;
				MarkDirty("ResizeBehavior");
			}
		}

		private bool _isHorizontalWrappingEnabled = false;
		[ClientName("isHorizontalWrappingEnabled")]
		public bool IsHorizontalWrappingEnabled
		{
			get
			{
				return _isHorizontalWrappingEnabled;
			}
			set
			{
				_isHorizontalWrappingEnabled = value;
				MarkDirty("IsHorizontalWrappingEnabled");
			}
		}

		private string _backgroundTilingMode = null;
		[ClientName("backgroundTilingMode")]
		public string BackgroundTilingMode
		{
			get
			{
				return _backgroundTilingMode;
			}
			set
			{
				_backgroundTilingMode = value;
				MarkDirty("BackgroundTilingMode");
			}
		}

		private bool _useWorldRectForZoomBounds = false;
		[ClientName("useWorldRectForZoomBounds")]
		public bool UseWorldRectForZoomBounds
		{
			get
			{
				return _useWorldRectForZoomBounds;
			}
			set
			{
				_useWorldRectForZoomBounds = value;
				MarkDirty("UseWorldRectForZoomBounds");
			}
		}

		private bool _suppressZoomResetOnWorldRectChange = false;
		[ClientName("suppressZoomResetOnWorldRectChange")]
		public bool SuppressZoomResetOnWorldRectChange
		{
			get
			{
				return _suppressZoomResetOnWorldRectChange;
			}
			set
			{
				_suppressZoomResetOnWorldRectChange = value;
				MarkDirty("SuppressZoomResetOnWorldRectChange");
			}
		}

		/// <summary>
		/// WorldRect and ActualWorldRect hold RectDescription objects by reference and are declared
		/// as Rect in the metadata. Both start null.
		/// </summary>
		private RectDescription _worldRect = null;
		[ClientName("worldRect")]
		public RectDescription WorldRect
		{
			get
			{
				return _worldRect;
			}
			set
			{
				_worldRect = value;
				MarkDirty("WorldRect");
			}
		}

		private RectDescription _actualWorldRect = null;
		[ClientName("actualWorldRect")]
		public RectDescription ActualWorldRect
		{
			get
			{
				return _actualWorldRect;
			}
			set
			{
				_actualWorldRect = value;
				MarkDirty("ActualWorldRect");
			}
		}

		/// <summary>
		/// Declared in the metadata as ExportedType:GeographicMapImagery. Registering the map also
		/// registers GeographicMapImageryDescriptionMetadata, so this reference's type is known to
		/// the context.
		/// </summary>
		private GeographicMapImageryDescription _backgroundContent = null;
		[ClientName("backgroundContent")]
		public GeographicMapImageryDescription BackgroundContent
		{
			get
			{
				return _backgroundContent;
			}
			set
			{
				_backgroundContent = value;
				MarkDirty("BackgroundContent");
			}
		}

		private double _windowScale = 0;
		[ClientName("windowScale")]
		public double WindowScale
		{
			get
			{
				return _windowScale;
			}
			set
			{
				_windowScale = value;
				MarkDirty("WindowScale");
			}
		}

		private double _actualWindowScale = 0;
		[ClientName("actualWindowScale")]
		public double ActualWindowScale
		{
			get
			{
				return _actualWindowScale;
			}
			set
			{
				_actualWindowScale = value;
				MarkDirty("ActualWindowScale");
			}
		}

		private string _imageTilesReady = null;
		[NativeProperty]
		[ClientName("imageTilesReadyRef")]
		public string ImageTilesReadyRef
		{
			get
			{
				return _imageTilesReady;
			}
			set
			{
				_imageTilesReady = value;
				MarkDirty("ImageTilesReadyRef");
			}
		}

		/// <summary>
		/// Has no ClientName attribute. RegisterOtherMetadata gives Width and Height a String entry
		/// with a DimensionTransform prefix instead.
		/// </summary>
		private string _width = null;
		
		public string Width
		{
			get
			{
				return _width;
			}
			set
			{
				_width = value;
				MarkDirty("Width");
			}
		}

		private string _height = null;
		
		public string Height
		{
			get
			{
				return _height;
			}
			set
			{
				_height = value;
				MarkDirty("Height");
			}
		}

		#endregion Public Properties
	}
}
