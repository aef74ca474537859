/*
 * Holds the settings of one tool action as a description: command wiring (CommandId,
 * CommandArgument and its data reference), padding, text and icon fields, state flags, and a
 * nested Actions array of this same type, so actions can form a tree. Every setter stores the
 * value and calls MarkDirty with the C# property name, and the ClientName attributes carry the
 * lower-camel form of each name. Type is virtual. The derived info descriptions override it with
 * their own names, and those names are the keys their metadata classes register under.
 */
#pragma warning disable 1591

using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	[DontHide]
	public class ToolActionInfoDescription : Description
	{
		/// <summary>
		/// Every field keeps its type's default (null, 0.0 or false) until its setter runs, and no
		/// setter validates its input.
		/// </summary>
		private string _parentId;
		private string _commandId;
		private string _commandArgument;
		private string _commandArgumentValueRef;
		private double _paddingLeft;
		private double _paddingRight;
		private double _paddingBottom;
		private double _paddingTop;
		private string _name;
		private string _title;
		private string _subtitle;
		private string _iconName;
		private string _iconCollectionName;
		/// <summary>
		/// The four view-box values are stored independently; nothing keeps the width or height
		/// positive.
		/// </summary>
		private double _iconViewBoxLeft;
		private double _iconViewBoxTop;
		private double _iconViewBoxWidth;
		private double _iconViewBoxHeight;
		private bool _isDisabled;
		private bool _isHighlighted;
		private string _textColor;
		private string _disabledTextColor;
		private bool _closeOnExecute;
		private ToolActionInfoDescription[] _actions;

		/// <summary>
		/// Virtual so that derived descriptions can report their own name; the string here matches
		/// the key ToolActionInfoDescriptionMetadata registers.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "ToolActionInfo";
			}
		}

		
		
		
		[ClientName("parentId")]
		public string ParentId
		{
			get
			{
				return this._parentId;
			}
			set
			{
				this._parentId = value;
				// MarkDirty receives the C# property name, not the ClientName value; the same name
				// is the key in the metadata map.
				this.MarkDirty("ParentId");
			}
		}
		
		[ClientName("commandId")]
		public string CommandId
		{
			get
			{
				return this._commandId;
			}
			set
			{
				this._commandId = value;
				this.MarkDirty("CommandId");
			}
		}
		
		[ClientName("commandArgument")]
		public string CommandArgument
		{
			get
			{
				return this._commandArgument;
			}
			set
			{
				this._commandArgument = value;
				this.MarkDirty("CommandArgument");
			}
		}
		
		[ClientName("commandArgumentValueRef")]
		public string CommandArgumentValueRef
		{
			get
			{
				return this._commandArgumentValueRef;
			}
			set
			{
				this._commandArgumentValueRef = value;
				// CommandArgumentValueRef is the one property whose metadata entry is typed as a
				// DataRef rather than a plain String.
				this.MarkDirty("CommandArgumentValueRef");
			}
		}
		
		[ClientName("paddingLeft")]
		public double PaddingLeft
		{
			get
			{
				return this._paddingLeft;
			}
			set
			{
				this._paddingLeft = value;
				// Padding values accept any double, including negatives and NaN, without checks.
				this.MarkDirty("PaddingLeft");
			}
		}
		
		[ClientName("paddingRight")]
		public double PaddingRight
		{
			get
			{
				return this._paddingRight;
			}
			set
			{
				this._paddingRight = value;
				this.MarkDirty("PaddingRight");
			}
		}
		
		[ClientName("paddingBottom")]
		public double PaddingBottom
		{
			get
			{
				return this._paddingBottom;
			}
			set
			{
				this._paddingBottom = value;
				this.MarkDirty("PaddingBottom");
			}
		}
		
		[ClientName("paddingTop")]
		public double PaddingTop
		{
			get
			{
				return this._paddingTop;
			}
			set
			{
				this._paddingTop = value;
				this.MarkDirty("PaddingTop");
			}
		}
		
		[ClientName("name")]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
				this.MarkDirty("Name");
			}
		}
		
		[ClientName("title")]
		public string Title
		{
			get
			{
				return this._title;
			}
			set
			{
				this._title = value;
				this.MarkDirty("Title");
			}
		}
		
		[ClientName("subtitle")]
		public string Subtitle
		{
			get
			{
				return this._subtitle;
			}
			set
			{
				this._subtitle = value;
				this.MarkDirty("Subtitle");
			}
		}
		
		[ClientName("iconName")]
		public string IconName
		{
			get
			{
				return this._iconName;
			}
			set
			{
				this._iconName = value;
				this.MarkDirty("IconName");
			}
		}
		
		[ClientName("iconCollectionName")]
		public string IconCollectionName
		{
			get
			{
				return this._iconCollectionName;
			}
			set
			{
				this._iconCollectionName = value;
				this.MarkDirty("IconCollectionName");
			}
		}
		
		[ClientName("iconViewBoxLeft")]
		public double IconViewBoxLeft
		{
			get
			{
				return this._iconViewBoxLeft;
			}
			set
			{
				this._iconViewBoxLeft = value;
				// Each view-box setter marks only its own name dirty, so changing all four values
				// makes four MarkDirty calls.
				this.MarkDirty("IconViewBoxLeft");
			}
		}
		
		[ClientName("iconViewBoxTop")]
		public double IconViewBoxTop
		{
			get
			{
				return this._iconViewBoxTop;
			}
			set
			{
				this._iconViewBoxTop = value;
				this.MarkDirty("IconViewBoxTop");
			}
		}
		
		[ClientName("iconViewBoxWidth")]
		public double IconViewBoxWidth
		{
			get
			{
				return this._iconViewBoxWidth;
			}
			set
			{
				this._iconViewBoxWidth = value;
				this.MarkDirty("IconViewBoxWidth");
			}
		}
		
		[ClientName("iconViewBoxHeight")]
		public double IconViewBoxHeight
		{
			get
			{
				return this._iconViewBoxHeight;
			}
			set
			{
				this._iconViewBoxHeight = value;
				this.MarkDirty("IconViewBoxHeight");
			}
		}
		
		[ClientName("isDisabled")]
		public bool IsDisabled
		{
			get
			{
				return this._isDisabled;
			}
			set
			{
				this._isDisabled = value;
				// Setting the same value again still calls MarkDirty, because no setter compares
				// the old and new values.
				this.MarkDirty("IsDisabled");
			}
		}
		
		[ClientName("isHighlighted")]
		public bool IsHighlighted
		{
			get
			{
				return this._isHighlighted;
			}
			set
			{
				this._isHighlighted = value;
				this.MarkDirty("IsHighlighted");
			}
		}
		
		[ClientName("textColor")]
		public string TextColor
		{
			get
			{
				return this._textColor;
			}
			set
			{
				this._textColor = value;
				// TextColor and DisabledTextColor are plain strings in both the field and the
				// metadata, unlike the Brush-typed strokes elsewhere.
				this.MarkDirty("TextColor");
			}
		}
		
		[ClientName("disabledTextColor")]
		public string DisabledTextColor
		{
			get
			{
				return this._disabledTextColor;
			}
			set
			{
				this._disabledTextColor = value;
				this.MarkDirty("DisabledTextColor");
			}
		}
		
		[ClientName("closeOnExecute")]
		public bool CloseOnExecute
		{
			get
			{
				return this._closeOnExecute;
			}
			set
			{
				this._closeOnExecute = value;
				this.MarkDirty("CloseOnExecute");
			}
		}
		[ClientName("actions")]
		public ToolActionInfoDescription[] Actions
		{
			get
			{
				return this._actions;
			}
			set
			{
				// The setter keeps this array reference, so replacing elements in place afterwards
				// calls no MarkDirty; assign a new array to mark the change.
				this._actions = value;
				this.MarkDirty("Actions");
			}
		}
		
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "ToolActionInfo";
	}
}

#pragma warning restore 1591
