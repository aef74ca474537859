/*
 * Describes a dock manager content pane as a flat set of settable properties: identifiers, header
 * ids, sizes, permission flags and state flags. Every setter stores its value in the backing field
 * and then calls MarkDirty with the C# property name. The ClientName attribute gives the
 * camel-case name instead; for example, AllowClose maps to "allowClose". Type overrides the base
 * and returns "WebContentPane", the key under which the metadata class registers this constructor.
 * No setter validates or compares its value.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public class WebContentPaneDescription : WebDockManagerPaneDescription
	{
		private string _id;
		/// <summary>
		/// The metadata lists SplitPane, ContentPane, TabGroupPane and DocumentHost as the names
		/// for this value, but the field accepts any string, null included.
		/// </summary>
		private string _paneType;
		private string _contentId;
		private string _header;
		private string _headerId;
		private string _tabHeaderId;
		private string _unpinnedHeaderId;
		private string _floatingHeaderId;
		/// <summary>
		/// Stays 0 until set. Any double is accepted, including negatives and NaN.
		/// </summary>
		private double _size;
		/// <summary>
		/// The bool fields start as false. A freshly constructed description therefore reports
		/// AllowClose, IsPinned, Hidden and the other flags as false until they are assigned.
		/// </summary>
		private bool _allowClose;
		private bool _allowMaximize;
		private bool _allowPinning;
		private bool _allowDocking;
		private bool _acceptsInnerDock;
		private bool _allowFloating;
		/// <summary>
		/// This value is kept apart from _size. Setting one never changes the other.
		/// </summary>
		private double _unpinnedSize;
		private bool _isPinned;
		private bool _isMaximized;
		/// <summary>
		/// The metadata names Top, Bottom, Left and Right for this value, but nothing here
		/// restricts the string.
		/// </summary>
		private string _unpinnedLocation;
		private bool _hidden;
		private bool _disabled;
		private bool _documentOnly;
		/// <summary>
		/// Overrides the pane base type's key, so code that reads Type through the base gets
		/// "WebContentPane".
		/// </summary>
		public override string Type
		{
			get
			{
				return "WebContentPane";
			}
		}
		public WebContentPaneDescription() : base()
		{
		}
		[ClientName("id")]
		public string Id
		{
			get
			{
				return this._id;
			}

			// MarkDirty receives the C# name "Id", not the client name "id".
			set
			{
				this._id = value;
				this.MarkDirty("Id");
			}
			
		}

		[ClientName("paneType")]
		public string PaneType
		{
			get
			{
				return this._paneType;
			}

			// The value is stored as given. Case and spelling are not checked against the names
			// listed in the metadata.
			set
			{
				this._paneType = value;
				this.MarkDirty("PaneType");
			}
			
		}

		[ClientName("contentId")]
		public string ContentId
		{
			get
			{
				return this._contentId;
			}

			set
			{
				this._contentId = value;
				this.MarkDirty("ContentId");
			}
			
		}

		[ClientName("header")]
		public string Header
		{
			get
			{
				return this._header;
			}

			set
			{
				this._header = value;
				this.MarkDirty("Header");
			}
			
		}

		[ClientName("headerId")]
		public string HeaderId
		{
			get
			{
				return this._headerId;
			}

			set
			{
				this._headerId = value;
				this.MarkDirty("HeaderId");
			}
			
		}

		[ClientName("tabHeaderId")]
		public string TabHeaderId
		{
			get
			{
				return this._tabHeaderId;
			}

			set
			{
				this._tabHeaderId = value;
				this.MarkDirty("TabHeaderId");
			}
			
		}

		[ClientName("unpinnedHeaderId")]
		public string UnpinnedHeaderId
		{
			get
			{
				return this._unpinnedHeaderId;
			}

			set
			{
				this._unpinnedHeaderId = value;
				this.MarkDirty("UnpinnedHeaderId");
			}
			
		}

		[ClientName("floatingHeaderId")]
		public string FloatingHeaderId
		{
			get
			{
				return this._floatingHeaderId;
			}

			set
			{
				this._floatingHeaderId = value;
				this.MarkDirty("FloatingHeaderId");
			}
			
		}

		[ClientName("size")]
		public double Size
		{
			get
			{
				return this._size;
			}

			// Assigning the same value again still calls MarkDirty, because there is no equality
			// check.
			set
			{
				this._size = value;
				this.MarkDirty("Size");
			}
			
		}

		[ClientName("allowClose")]
		public bool AllowClose
		{
			get
			{
				return this._allowClose;
			}

			set
			{
				this._allowClose = value;
				this.MarkDirty("AllowClose");
			}
			
		}

		[ClientName("allowMaximize")]
		public bool AllowMaximize
		{
			get
			{
				return this._allowMaximize;
			}

			set
			{
				this._allowMaximize = value;
				this.MarkDirty("AllowMaximize");
			}
			
		}

		[ClientName("allowPinning")]
		public bool AllowPinning
		{
			get
			{
				return this._allowPinning;
			}

			set
			{
				this._allowPinning = value;
				this.MarkDirty("AllowPinning");
			}
			
		}

		[ClientName("allowDocking")]
		public bool AllowDocking
		{
			get
			{
				return this._allowDocking;
			}

			set
			{
				this._allowDocking = value;
				this.MarkDirty("AllowDocking");
			}
			
		}

		[ClientName("acceptsInnerDock")]
		public bool AcceptsInnerDock
		{
			get
			{
				return this._acceptsInnerDock;
			}

			set
			{
				this._acceptsInnerDock = value;
				this.MarkDirty("AcceptsInnerDock");
			}
			
		}

		[ClientName("allowFloating")]
		public bool AllowFloating
		{
			get
			{
				return this._allowFloating;
			}

			set
			{
				this._allowFloating = value;
				this.MarkDirty("AllowFloating");
			}
			
		}

		[ClientName("unpinnedSize")]
		public double UnpinnedSize
		{
			get
			{
				return this._unpinnedSize;
			}

			// Follows the same store-then-MarkDirty order as Size, but under its own name
			// "UnpinnedSize".
			set
			{
				this._unpinnedSize = value;
				this.MarkDirty("UnpinnedSize");
			}
			
		}

		[ClientName("isPinned")]
		public bool IsPinned
		{
			get
			{
				return this._isPinned;
			}

			set
			{
				this._isPinned = value;
				this.MarkDirty("IsPinned");
			}
			
		}

		[ClientName("isMaximized")]
		public bool IsMaximized
		{
			get
			{
				return this._isMaximized;
			}

			set
			{
				this._isMaximized = value;
				this.MarkDirty("IsMaximized");
			}
			
		}

		[ClientName("unpinnedLocation")]
		public string UnpinnedLocation
		{
			get
			{
				return this._unpinnedLocation;
			}

			// For example, setting "Left" stores "Left" and calls MarkDirty("UnpinnedLocation").
			set
			{
				this._unpinnedLocation = value;
				this.MarkDirty("UnpinnedLocation");
			}
			
		}

		[ClientName("hidden")]
		public bool Hidden
		{
			get
			{
				return this._hidden;
			}

			set
			{
				this._hidden = value;
				this.MarkDirty("Hidden");
			}
			
		}

		[ClientName("disabled")]
		public bool Disabled
		{
			get
			{
				return this._disabled;
			}

			set
			{
				this._disabled = value;
				this.MarkDirty("Disabled");
			}
			
		}

		[ClientName("documentOnly")]
		public bool DocumentOnly
		{
			get
			{
				return this._documentOnly;
			}

			set
			{
				this._documentOnly = value;
				this.MarkDirty("DocumentOnly");
			}
			
		}


		[DontObfuscate()]
		private static bool __marshalByValue = true;

		[DontObfuscate()]
		private static string __marshalByValueAlias = "ContentPane";

	}
}
