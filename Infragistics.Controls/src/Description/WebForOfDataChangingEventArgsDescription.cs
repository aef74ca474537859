/*
 * Registers the event args raised when a for-of data change is about to happen, and the
 * description that carries their Detail. The metadata class builds its table once, marks it seen
 * in the context, then registers the detail type before it registers its own factory and table.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class WebForOfDataChangingEventArgsDescriptionMetadata
	{
		/// <summary>
		/// Built lazily on the first EnsureMetadata call and reused for every context after that.
		/// </summary>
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

			// Detail is typed ExportedType:WebForOfDataChangingEventArgsDetail, so the detail's
			// metadata is registered first.
			WebForOfDataChangingEventArgsDetailDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:" + "ForOfDataChangingEventArgs";
			// Unlike the floating pane tables, this one names the grids package and an import
			// override path alongside the types import.
			metadata["__packageNameWC"] = "String:" + "grids";

			metadata["__skipModuleRegisterWebComponents"] = "Boolean" ;
			metadata["__importOverrideWebComponents"] = "String:" + "igniteui-webcomponents-grids/grids/combined" ;
			metadata["__importTypesWebComponents"] = "String:" + "igniteui-webcomponents-grids/grids" ;
			metadata["__marshalByValue"] = "Boolean" ;
			metadata["__skipSuffix"] = "Boolean" ;
			metadata["Detail"] = "ExportedType:" + "WebForOfDataChangingEventArgsDetail" ;
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebForOfDataChangingEventArgs", () =>
			{
				return new WebForOfDataChangingEventArgsDescription();
			});

			context.Register("WebForOfDataChangingEventArgs", _metadata);
		}
	}

	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebForOfDataChangingEventArgsDescription : Description
	{
		/// <summary>
		/// Null until assigned; the Detail setter marks Detail dirty on every assignment.
		/// </summary>
		private WebForOfDataChangingEventArgsDetailDescription _detail;
		public virtual string Type
		{
			get
			{
				return "WebForOfDataChangingEventArgs";
			}
		}

		public WebForOfDataChangingEventArgsDescription() : base()
		{
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("detail")]
		public WebForOfDataChangingEventArgsDetailDescription Detail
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
		/// <summary>
		/// The alias matches the qualified TS name ForOfDataChangingEventArgs in the metadata.
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static string __marshalByValueAlias = "ForOfDataChangingEventArgs";
	}
}
