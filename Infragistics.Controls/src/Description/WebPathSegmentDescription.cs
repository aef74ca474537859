/*
 * Describes a path segment made of a row identifier and a row island key, with setters that mark
 * each property dirty, and registers it with a factory and metadata. Its metadata marks it as a
 * plain object and names the grids package. Unlike the pane types, it has no marshal-by-value
 * fields, and its EnsureMetadata registers no dependents.
 */
#nullable disable
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;
using Infragistics.Controls.Description;


namespace Infragistics.Controls.Description
{
    [DontObfuscate]
[DontHide]
	
	public class WebPathSegmentDescription : Description
	{
		object _rowID;
		string _rowIslandKey;
		public virtual string Type { get { return "WebPathSegment"; } }
		[ClientName("rowID")]
		public object RowID
		{
			get { return _rowID; }
			// Typed as object and tagged Unknown in the metadata, so any value, including boxed
			// value types, is accepted and marked dirty.
			set { _rowID = value; MarkDirty("RowID"); }
		}

		[ClientName("rowIslandKey")]
		public string RowIslandKey
		{
			get { return _rowIslandKey; }
			set { _rowIslandKey = value; MarkDirty("RowIslandKey"); }
		}
	}

	public class WebPathSegmentDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;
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
			// With no dependents, marking the dictionary seen is the only step after the cache is
			// filled.
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PathSegment";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["RowID"] = "Unknown";
			metadata["RowIslandKey"] = "String";
		}
		public static void Register(TypeDescriptionContext context)
		{
			// Fills the dictionary before context.Register receives it, and on repeat calls
			// re-registers the factory and metadata.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPathSegment", () => {
				return new WebPathSegmentDescription();
			});
			context.Register("WebPathSegment", _metadata);
		}
	}
}
