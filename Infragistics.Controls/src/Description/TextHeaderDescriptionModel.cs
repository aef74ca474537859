/*
 * Describes a text header, which adds no properties to HeaderDescription, and registers it under
 * "TextHeader". Its metadata is exactly the header entries, copied once into a fresh static
 * dictionary. TextHeaderDescriptionModule.Register is the entry point that forwards to the
 * metadata registration.
 */
using Infragistics;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class TextHeaderDescription : HeaderDescription
	{
		/// <summary>
		/// Type returns the same string used as the registration key, so a description built by the
		/// registered constructor reports the key it was registered under.
		/// </summary>
		public override string Type { get { return "TextHeader"; } }

		[DontObfuscate]
		static bool __canMarshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "TextHeader";
	}

	public class TextHeaderDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			HeaderDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("TextHeader", () => new TextHeaderDescription());
			context.Register("TextHeader", _metadata);
		}

	}

	[DontObfuscate]
	public class TextHeaderDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			TextHeaderDescriptionMetadata.Register(context);
		}
	}
}
