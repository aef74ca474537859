/*
 * Describes the events raised when a floating pane is resized or moved, and the action that floats
 * a pane, as description objects plus string metadata tables that are registered in a
 * TypeDescriptionContext. Each metadata class builds its table once into a static dictionary. Its
 * Register method first ensures that table and the tables of the types it refers to, then
 * registers a factory and the table under the type's name. EnsureMetadata marks a table as seen
 * before it registers dependencies, so a chain such as move event args to move detail to
 * WebDockManagerPoint is walked in one pass. Description classes keep property values and report
 * each assignment through MarkDirty, using the same property names that key the metadata.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Metadata for the WebFloatingPaneResizeEventArgs name, whose only property entry, Detail,
	/// points at the resize detail type that this class also registers.
	/// </summary>
	public class WebFloatingPaneResizeEventArgsDescriptionMetadata
	{
		/// <summary>
		/// Null until the first EnsureMetadata call; after that, the same dictionary instance is
		/// passed to every context's HasMetadata, MarkSeen and Register calls.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		/// <summary>
		/// Fills the table on first use, then stops if the context already has it. Otherwise it
		/// marks the table seen before registering the detail type, so the table is already marked
		/// while that dependency registers.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

			WebFloatingPaneResizeEventArgsDetailDescriptionMetadata.Register(context);
		}

		/// <summary>
		/// Writes this type's entries into the given dictionary. It is internal so that a derived
		/// type's FillMetadata can call it first and then overwrite keys. Values begin with a kind
		/// tag such as String:, ExportedType: or Number:, and a key whose value is just Boolean
		/// carries no further payload.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:" + "FloatingPaneResizeEventArgs";

			metadata["__skipModuleRegisterWebComponents"] = "Boolean" ;
			metadata["__importTypesWebComponents"] = "String:" + "igniteui-webcomponents" ;
			metadata["__marshalByValue"] = "Boolean" ;
			metadata["__skipSuffix"] = "Boolean" ;

			// The text after ExportedType: is a registration name, here the name that
			// WebFloatingPaneResizeEventArgsDetailDescriptionMetadata.Register uses.
			metadata["Detail"] = "ExportedType:" + "WebFloatingPaneResizeEventArgsDetail" ;
		}

		/// <summary>
		/// The factory and table registration below run on every call, even when EnsureMetadata
		/// returned early because the context already had this table.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebFloatingPaneResizeEventArgs", () =>
			{
				return new WebFloatingPaneResizeEventArgsDescription();
			});

			context.Register("WebFloatingPaneResizeEventArgs", _metadata);
		}
	}

	/// <summary>
	/// Detail payload of a floating pane resize: the split pane being resized and which resizer is
	/// used, kept as a plain string.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebFloatingPaneResizeEventArgsDetailDescription : Description
	{
		private WebSplitPaneDescription _sourcePane;
		private string _resizerLocation;
		/// <summary>
		/// Returns the same name the metadata class registers under; it is virtual so the
		/// move-detail subclass can report its own name.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "WebFloatingPaneResizeEventArgsDetail";
			}
		}

		public WebFloatingPaneResizeEventArgsDetailDescription() : base()
		{
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("sourcePane")]
		public WebSplitPaneDescription SourcePane
		{
			get
			{
				return _sourcePane;
			}
			set
			{
				// Marks the property dirty even when the value is unchanged. The name passed is
				// the C# property name, which is also its metadata key, not the client name from
				// the attribute.
				_sourcePane = value;
				MarkDirty("SourcePane");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("resizerLocation")]
		public string ResizerLocation
		{
			get
			{
				return _resizerLocation;
			}
			// The setter accepts any string; the eight allowed location names appear only in the
			// metadata's ResizerLocation@names entry.
			set
			{
				_resizerLocation = value;
				MarkDirty("ResizerLocation");
			}
		}
		/// <summary>
		/// The alias equals this type's __qualifiedNameTS metadata value without its String:
		/// prefix.
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static string __marshalByValueAlias = "FloatingPaneResizeEventArgsDetail";
	}

	public class WebFloatingPaneResizeEventArgsDetailDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

			// SourcePane is typed ExportedType:WebSplitPane, so the split pane's metadata is
			// registered along with this type.
			WebSplitPaneDescriptionMetadata.Register(context);
		}

		/// <summary>
		/// The move-detail FillMetadata calls this first, so every entry written here also lands in
		/// that subclass's table unless it writes the same key again.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:" + "FloatingPaneResizeEventArgsDetail";


			metadata["__skipModuleRegisterWebComponents"] = "Boolean" ;
			metadata["__importTypesWebComponents"] = "String:" + "igniteui-webcomponents" ;
			metadata["__marshalByValue"] = "Boolean" ;
			metadata["__skipSuffix"] = "Boolean" ;
			metadata["SourcePane"] = "ExportedType:" + "WebSplitPane" ;
			// ResizerLocation is typed as the string union ResizerLocation. The two @ entries
			// below add semicolon-separated lists: one of the union's platforms and one of its
			// eight member names.
			metadata["ResizerLocation"] = "ExportedType:" + "string:ResizerLocation" ;

			metadata["ResizerLocation@stringUnion"] = "WebComponents;React" ;
			metadata["ResizerLocation@names"] = "Top;Bottom;Left;Right;TopLeft;TopRight;BottomLeft;BottomRight" ;
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebFloatingPaneResizeEventArgsDetail", () =>
			{
				return new WebFloatingPaneResizeEventArgsDetailDescription();
			});

			context.Register("WebFloatingPaneResizeEventArgsDetail", _metadata);
		}
	}

	/// <summary>
	/// Event args for a floating pane resize-move, holding only a Detail of the move-detail type.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebFloatingPaneResizeMoveEventArgsDescription : Description
	{
		private WebFloatingPaneResizeMoveEventArgsDetailDescription _detail;
		public virtual string Type
		{
			get
			{
				return "WebFloatingPaneResizeMoveEventArgs";
			}
		}

		public WebFloatingPaneResizeMoveEventArgsDescription() : base()
		{
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("detail")]
		public WebFloatingPaneResizeMoveEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				_detail = value;
				MarkDirty("Detail");
			}
		}
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static string __marshalByValueAlias = "FloatingPaneResizeMoveEventArgs";
	}

	public class WebFloatingPaneResizeMoveEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

			// Registering the move detail also reaches WebDockManagerPoint through that detail's
			// own EnsureMetadata.
			WebFloatingPaneResizeMoveEventArgsDetailDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:" + "FloatingPaneResizeMoveEventArgs";


			metadata["__skipModuleRegisterWebComponents"] = "Boolean" ;
			metadata["__importTypesWebComponents"] = "String:" + "igniteui-webcomponents" ;
			metadata["__marshalByValue"] = "Boolean" ;
			metadata["__skipSuffix"] = "Boolean" ;
			metadata["Detail"] = "ExportedType:" + "WebFloatingPaneResizeMoveEventArgsDetail" ;
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebFloatingPaneResizeMoveEventArgs", () =>
			{
				return new WebFloatingPaneResizeMoveEventArgsDescription();
			});

			context.Register("WebFloatingPaneResizeMoveEventArgs", _metadata);
		}
	}

	/// <summary>
	/// Extends the resize detail with the sizes and locations before and after the change, and
	/// inherits SourcePane and ResizerLocation.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebFloatingPaneResizeMoveEventArgsDetailDescription : WebFloatingPaneResizeEventArgsDetailDescription
	{
		/// <summary>
		/// Sizes stay 0.0 and locations stay null until they are set, since no constructor assigns
		/// them.
		/// </summary>
		private double _oldWidth;
		private double _newWidth;
		private double _oldHeight;
		private double _newHeight;
		private WebDockManagerPointDescription _oldLocation;
		private WebDockManagerPointDescription _newLocation;
		/// <summary>
		/// Overrides the base name so that a move detail reports
		/// WebFloatingPaneResizeMoveEventArgsDetail, matching the name its metadata class
		/// registers.
		/// </summary>
		public override string Type
		{
			get
			{
				return "WebFloatingPaneResizeMoveEventArgsDetail";
			}
		}

		public WebFloatingPaneResizeMoveEventArgsDetailDescription() : base()
		{
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("oldWidth")]
		public double OldWidth
		{
			get
			{
				return _oldWidth;
			}
			set
			{
				_oldWidth = value;
				MarkDirty("OldWidth");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("newWidth")]
		public double NewWidth
		{
			get
			{
				return _newWidth;
			}
			set
			{
				_newWidth = value;
				MarkDirty("NewWidth");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("oldHeight")]
		public double OldHeight
		{
			get
			{
				return _oldHeight;
			}
			set
			{
				_oldHeight = value;
				MarkDirty("OldHeight");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("newHeight")]
		public double NewHeight
		{
			get
			{
				return _newHeight;
			}
			set
			{
				_newHeight = value;
				MarkDirty("NewHeight");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("oldLocation")]
		public WebDockManagerPointDescription OldLocation
		{
			get
			{
				return _oldLocation;
			}
			set
			{
				_oldLocation = value;
				MarkDirty("OldLocation");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("newLocation")]
		public WebDockManagerPointDescription NewLocation
		{
			get
			{
				return _newLocation;
			}
			set
			{
				_newLocation = value;
				MarkDirty("NewLocation");
			}
		}
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static string __marshalByValueAlias = "FloatingPaneResizeMoveEventArgsDetail";
	}

	public class WebFloatingPaneResizeMoveEventArgsDetailDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

			// OldLocation and NewLocation refer to WebDockManagerPoint, so that type is registered
			// with this one.
			WebDockManagerPointDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The base entries must come first so the assignments below win. For example, after
			// this call __qualifiedNameTS is String:FloatingPaneResizeEventArgsDetail, and the
			// next line replaces it with String:FloatingPaneResizeMoveEventArgsDetail. SourcePane
			// and ResizerLocation keep their base entries.
			WebFloatingPaneResizeEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:" + "FloatingPaneResizeMoveEventArgsDetail";


			metadata["__skipModuleRegisterWebComponents"] = "Boolean" ;
			metadata["__importTypesWebComponents"] = "String:" + "igniteui-webcomponents" ;
			metadata["__marshalByValue"] = "Boolean" ;
			metadata["__skipSuffix"] = "Boolean" ;
			metadata["OldWidth"] = "Number:" + "double" ;
			metadata["NewWidth"] = "Number:" + "double" ;
			metadata["OldHeight"] = "Number:" + "double" ;
			metadata["NewHeight"] = "Number:" + "double" ;
			metadata["OldLocation"] = "ExportedType:" + "WebDockManagerPoint" ;
			metadata["NewLocation"] = "ExportedType:" + "WebDockManagerPoint" ;
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebFloatingPaneResizeMoveEventArgsDetail", () =>
			{
				return new WebFloatingPaneResizeMoveEventArgsDetailDescription();
			});

			context.Register("WebFloatingPaneResizeMoveEventArgsDetail", _metadata);
		}
	}

	/// <summary>
	/// Drag action that floats a pane at a location with a width and height, built on the pane drag
	/// action description.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebFloatPaneActionDescription : WebPaneDragActionDescription
	{
		private string _actionType;
		private WebDockManagerPointDescription _location;
		private double _width;
		private double _height;
		public override string Type
		{
			get
			{
				return "WebFloatPaneAction";
			}
		}

		public WebFloatPaneActionDescription() : base()
		{
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("actionType")]
		public string ActionType
		{
			get
			{
				return _actionType;
			}
			// ActionType takes any string; the metadata lists FloatPane, MoveFloatingPane,
			// DockPane and MoveTab as its names.
			set
			{
				_actionType = value;
				MarkDirty("ActionType");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("location")]
		public WebDockManagerPointDescription Location
		{
			get
			{
				return _location;
			}
			set
			{
				_location = value;
				MarkDirty("Location");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("width")]
		public double Width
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

		[System.Runtime.CompilerServices.ClientNameAttribute("height")]
		public double Height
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
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static string __marshalByValueAlias = "FloatPaneAction";
	}

	public class WebFloatPaneActionDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

			WebDockManagerPointDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The pane drag action entries are copied first, and the keys written below overwrite
			// any that share a name. No __marshalByValue key is written at this level, so whatever
			// the base fill put there stays.
			WebPaneDragActionDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:" + "FloatPaneAction";


			metadata["__skipModuleRegisterWebComponents"] = "Boolean" ;
			metadata["__importTypesWebComponents"] = "String:" + "igniteui-webcomponents" ;
			metadata["__skipSuffix"] = "Boolean" ;

			// This value carries an extra (wc:Type) prefix ahead of ExportedType: and names the
			// PaneDragActionType string type.
			metadata["ActionType"] = "(wc:Type)ExportedType:" + "string:PaneDragActionType" ;
			metadata["ActionType@names"] = "FloatPane;MoveFloatingPane;DockPane;MoveTab" ;
			metadata["Location"] = "ExportedType:" + "WebDockManagerPoint" ;
			metadata["Width"] = "Number:" + "double" ;
			metadata["Height"] = "Number:" + "double" ;
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebFloatPaneAction", () =>
			{
				return new WebFloatPaneActionDescription();
			});

			context.Register("WebFloatPaneAction", _metadata);
		}
	}
}
