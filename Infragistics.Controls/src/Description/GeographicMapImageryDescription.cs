/*
 * Abstract base data object for map imagery settings, where each setter stores its value and calls
 * MarkDirty with the property name. Four event-reference properties carry NativeProperty and map
 * to EventRef entries in the metadata. GeographicMap points to a GeographicMapDescription, whose
 * BackgroundContent points back to this type. The two metadata classes register each other only
 * after calling MarkSeen, which the guard comments there describe as preventing endless recursion.
 */
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// The model description object for GeographicMapImagery
    /// </summary>
	[DontObfuscate, DontHide]
	public abstract class GeographicMapImageryDescription : Description
    {
		#region Type

		/// <summary>
		/// Declared virtual rather than override, so derived imagery descriptions can return their
		/// own name. The metadata registers this class under "GeographicMapImagery" without a
		/// constructor, because an abstract class cannot be created.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "GeographicMapImagery";
			}
		}
		#endregion Type
		
		#region Constructors

		public GeographicMapImageryDescription() : base() { }
		#endregion Constructors

		#region Public Properties
		private RectDescription _windowRect = null;
		[ClientName("windowRect")]
		public RectDescription WindowRect
		{
			get
			{
				return _windowRect;
			}
			set
			{
				_windowRect = value;
				MarkDirty("WindowRect");
			}
		}

		/// <summary>
		/// Refers to a map description and is declared in the metadata as
		/// ExportedType:XamGeographicMap.
		/// </summary>
		private GeographicMapDescription _geographicMap = null;
		[ClientName("geographicMap")]
		public GeographicMapDescription GeographicMap
		{
			get
			{
				return _geographicMap;
			}
			set
			{
				_geographicMap = value;
				MarkDirty("GeographicMap");
			}
		}

		/// <summary>
		/// Referer and UserAgent are plain strings that stay null until set, and both are declared
		/// as String in the metadata.
		/// </summary>
		private string _referer = null;
		[ClientName("referer")]
		public string Referer
		{
			get
			{
				return _referer;
			}
			set
			{
				_referer = value;
				MarkDirty("Referer");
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

		private string _userAgent = null;
		[ClientName("userAgent")]
		public string UserAgent
		{
			get
			{
				return _userAgent;
			}
			set
			{
				_userAgent = value;
				MarkDirty("UserAgent");
			}
		}

		private double _opacity = 0;
		[ClientName("opacity")]
		public double Opacity
		{
			get
			{
				return _opacity;
			}
			set
			{
				_opacity = value;
				MarkDirty("Opacity");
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

		private string _imagesChanged = null;
		[NativeProperty]
		[ClientName("imagesChangedRef")]
		public string ImagesChangedRef
		{
			get
			{
				return _imagesChanged;
			}
			set
			{
				_imagesChanged = value;
				MarkDirty("ImagesChangedRef");
			}
		}

		private string _cancellingImage = null;
		[NativeProperty]
		[ClientName("cancellingImageRef")]
		public string CancellingImageRef
		{
			get
			{
				return _cancellingImage;
			}
			set
			{
				_cancellingImage = value;
				MarkDirty("CancellingImageRef");
			}
		}

		private string _downloadingImage = null;
		[NativeProperty]
		[ClientName("downloadingImageRef")]
		public string DownloadingImageRef
		{
			get
			{
				return _downloadingImage;
			}
			set
			{
				_downloadingImage = value;
				MarkDirty("DownloadingImageRef");
			}
		}

		#endregion Public Properties
	}
}
