/*
 * Builds the record type's metadata map once per process and registers it with a factory under
 * "WebTreeGridRecord". FillMetadata writes only its own keys, with no base fill. It marks the type
 * with "__isPlainObject", "__marshalByValue" and "__skipSuffix".
 */
using System.Collections.Generic;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    /// <summary>
	/// Provides description meta-data for the WebTreeGridRecordDescription class.
	/// </summary>
	public class WebTreeGridRecordDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
        {
			if ( _metadata == null )
            {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
            // EnsureMetadata and Register call each other, so this nesting ends only through the
            // HasMetadata check above on the second pass; MarkSeen must stay before this call. On
            // a first visit, the nested Register passes the constructor and map to the context
            // once before the outer Register does so again.
            Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			metadata[ "__qualifiedNameTS" ] = "String:TreeGridRecord";
            metadata[ "__packageNameWC" ] = "String:grids";
            metadata[ "__skipModuleRegisterWebComponents" ] = "Boolean";
            metadata[ "__importOverrideWebComponents" ] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata[ "__importTypesWebComponents" ] = "String:igniteui-webcomponents-grids/grids";
            metadata[ "__isPlainObject" ] = "Boolean";
            metadata[ "__marshalByValue" ] = "Boolean";
            metadata[ "__skipSuffix" ] = "Boolean";
            metadata[ "Key" ] = "Unknown";
            metadata[ "Data" ] = "Unknown";
            // Children and RecordParent both point back to this same record type.
            metadata[ "Children" ] = "Array:WebTreeGridRecordDescription:TreeGridRecord";
            metadata[ "RecordParent" ] = "(wc:Parent)ExportedType:WebTreeGridRecord";
            metadata[ "Level" ] = "Number:double";
            metadata[ "IsFilteredOutParent" ] = "Boolean";
            metadata[ "Expanded" ] = "Boolean";
		}

		/// <summary>
		/// Registers WebTreeGridRecordDescriptionMetadata with the supplied description TypeDescriptionContext.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			
			EnsureMetadata(context);	
			context.RegisterDescriptionConstructor("WebTreeGridRecord", () => new WebTreeGridRecordDescription()); 
			context.Register("WebTreeGridRecord", _metadata);
		}
	}
}
