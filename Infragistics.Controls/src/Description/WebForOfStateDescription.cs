/*
 * Describes the state of a for-of view, a start index and a chunk size held as doubles, as a
 * subclass of the base event args description. Its metadata copies the base event args entries,
 * then overwrites the qualified name, adds the grids import paths and the two numeric properties.
 * EnsureMetadata registers no dependent types, because both properties are plain numbers.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class WebForOfStateDescriptionMetadata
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
			// The base entries are copied first so that this type's __qualifiedNameTS and import
			// entries overwrite any that came from the base.
			WebBaseEventArgsDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:" + "ForOfState";
			metadata["__packageNameWC"] = "String:" + "grids";

			metadata["__skipModuleRegisterWebComponents"] = "Boolean" ;
			metadata["__importOverrideWebComponents"] = "String:" + "igniteui-webcomponents-grids/grids/combined" ;
			metadata["__importTypesWebComponents"] = "String:" + "igniteui-webcomponents-grids/grids" ;
			// This table writes __isPlainObject rather than the __marshalByValue key written by
			// the other event arg tables here.
			metadata["__isPlainObject"] = "Boolean" ;
			metadata["__skipSuffix"] = "Boolean" ;
			metadata["StartIndex"] = "Number:" + "double" ;
			metadata["ChunkSize"] = "Number:" + "double" ;
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebForOfState", () =>
			{
				return new WebForOfStateDescription();
			});

			context.Register("WebForOfState", _metadata);
		}
	}

	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebForOfStateDescription : WebBaseEventArgsDescription
	{
		/// <summary>
		/// Both values default to 0.0 and accept any double, including fractional or negative
		/// values, because the setters do no checks.
		/// </summary>
		private double _startIndex;
		private double _chunkSize;
		public override string Type
		{
			get
			{
				// Overrides the base event args name with WebForOfState, the name Register uses
				// for the factory and table.
				return "WebForOfState";
			}
		}

		public WebForOfStateDescription() : base()
		{
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("startIndex")]
		public double StartIndex
		{
			get
			{
				return _startIndex;
			}
			set
			{
				_startIndex = value;
				MarkDirty("StartIndex");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("chunkSize")]
		public double ChunkSize
		{
			get
			{
				return _chunkSize;
			}
			set
			{
				_chunkSize = value;
				MarkDirty("ChunkSize");
			}
		}
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static string __marshalByValueAlias = "ForOfState";
	}
}
