/*
 * Describes the event args that carry form data, whose Detail is a WebFormDataDescription.
 * Registering the event args also registers WebFormData through EnsureMetadata, so its factory and
 * table exist in the context whenever this type's do.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class WebFormDataEventArgsDescriptionMetadata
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

			// Detail is typed ExportedType:WebFormData, so that description's metadata and factory
			// are registered here.
			WebFormDataDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:" + "FormDataEventArgs";

			metadata["__skipModuleRegisterWebComponents"] = "Boolean" ;
			metadata["__importTypesWebComponents"] = "String:" + "igniteui-webcomponents" ;
			metadata["__marshalByValue"] = "Boolean" ;
			// No __skipSuffix entry is written for this type, unlike the floating pane and for-of
			// tables.
			metadata["Detail"] = "ExportedType:" + "WebFormData" ;
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebFormDataEventArgs", () =>
			{
				return new WebFormDataEventArgsDescription();
			});

			context.Register("WebFormDataEventArgs", _metadata);
		}
	}

	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebFormDataEventArgsDescription : Description
	{
		/// <summary>
		/// Null until assigned; setting Detail marks only Detail dirty, not the properties inside
		/// the form data.
		/// </summary>
		private WebFormDataDescription _detail;
		public virtual string Type
		{
			get
			{
				return "WebFormDataEventArgs";
			}
		}

		public WebFormDataEventArgsDescription() : base()
		{
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("detail")]
		public WebFormDataDescription Detail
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
		private static string __marshalByValueAlias = "FormDataEventArgs";
	}
}
