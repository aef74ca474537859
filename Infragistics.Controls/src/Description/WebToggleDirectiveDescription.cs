using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using Infragistics.Themes;
using System.Globalization;using Infragistics.Controls.Interactions;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Represents a web component ToggleDirective.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebToggleDirectiveDescription : Description
	{
		private System.String _id;
		private System.String _opened;
		private System.String _opening;
		private System.String _closed;
		private System.String _closing;
		private System.String _appended;
		/// <summary>
		/// Gets the Type name for this class used for serialization.
		/// </summary>
		public virtual System.String Type
		{
			get
			{
				return "WebToggleDirective";
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="WebToggleDirectiveDescription" /> class.
		/// </summary>
		public WebToggleDirectiveDescription() : base()
		{
		}
		/// <summary>
		/// Gets/Sets the value of the WebToggleDirective.Id property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("id")]
		public System.String Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
				this.MarkDirty("Id");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebToggleDirective.OpenedRef property.
		/// </summary>
		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("openedRef")]
		public System.String OpenedRef
		{
			get
			{
				return this._opened;
			}
			set
			{
				this._opened = value;
				this.MarkDirty("OpenedRef");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebToggleDirective.OpeningRef property.
		/// </summary>
		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("openingRef")]
		public System.String OpeningRef
		{
			get
			{
				return this._opening;
			}
			set
			{
				this._opening = value;
				this.MarkDirty("OpeningRef");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebToggleDirective.ClosedRef property.
		/// </summary>
		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("closedRef")]
		public System.String ClosedRef
		{
			get
			{
				return this._closed;
			}
			set
			{
				this._closed = value;
				this.MarkDirty("ClosedRef");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebToggleDirective.ClosingRef property.
		/// </summary>
		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("closingRef")]
		public System.String ClosingRef
		{
			get
			{
				return this._closing;
			}
			set
			{
				this._closing = value;
				this.MarkDirty("ClosingRef");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebToggleDirective.AppendedRef property.
		/// </summary>
		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("appendedRef")]
		public System.String AppendedRef
		{
			get
			{
				return this._appended;
			}
			set
			{
				this._appended = value;
				this.MarkDirty("AppendedRef");
			}
		}
	}
	/// <summary>
	/// Provides metadata information to populate TypeDescriptionContext for type: WebToggleDirective.
	/// </summary>
	public class WebToggleDirectiveDescriptionMetadata
	{
		private static Dictionary<System.String, System.String> _metadata;

		private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<System.String, System.String>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);

			WebToggleViewEventArgsDescriptionMetadata.Register(context);

			WebToggleViewCancelableEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:ToggleDirective";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Id"] = "String";
			metadata["OpenedRef"] = "EventRef::opened:customEvent";
			metadata["OpeningRef"] = "EventRef::opening:customEvent";
			metadata["ClosedRef"] = "EventRef::closed:customEvent";
			metadata["ClosingRef"] = "EventRef::closing:customEvent";
			metadata["AppendedRef"] = "EventRef::appended:customEvent";
		}

		/// <summary>
		/// Registers the managed type with the typeRegistry as javascript style description, because the type is [DontObfuscate]
		/// </summary>
		public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebToggleDirective", () => { return new WebToggleDirectiveDescription(); });
			context.Register("WebToggleDirective", _metadata);
		}
	}
}
