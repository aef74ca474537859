/*
 * Describes form data as two object arrays, Keys and Values, and registers that description under
 * WebFormData. The metadata is built once, types both properties as Array:object, and registers no
 * dependent types. The description stores each array as given and marks it dirty.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class WebFormDataDescriptionMetadata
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

		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:" + "FormData";

			metadata["__skipModuleRegisterWebComponents"] = "Boolean" ;
			metadata["__importTypesWebComponents"] = "String:" + "igniteui-webcomponents" ;
			metadata["__marshalByValue"] = "Boolean" ;
			// Both arrays are typed Array:object, so the metadata does not constrain their element
			// types.
			metadata["Keys"] = "Array:object" ;
			metadata["Values"] = "Array:object" ;
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebFormData", () =>
			{
				return new WebFormDataDescription();
			});

			context.Register("WebFormData", _metadata);
		}
	}

	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebFormDataDescription : Description
	{
		/// <summary>
		/// Null until set; each array is assigned and marked dirty independently of the other.
		/// </summary>
		private object[] _keys;
		private object[] _values;
		public virtual string Type
		{
			get
			{
				return "WebFormData";
			}
		}

		public WebFormDataDescription() : base()
		{
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("keys")]
		public object[] Keys
		{
			get
			{
				return _keys;
			}
			set
			{
				// The setter keeps the caller's array reference, so later changes to that array
				// show through Keys without another MarkDirty call.
				_keys = value;
				MarkDirty("Keys");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("values")]
		public object[] Values
		{
			get
			{
				return _values;
			}
			set
			{
				_values = value;
				MarkDirty("Values");
			}
		}
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		/// <summary>
		/// The alias FormData matches the qualified TS name written in the metadata.
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static string __marshalByValueAlias = "FormData";
	}
}
