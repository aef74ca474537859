/*
 * Registers WebColumnMovingStartEventArgs: a static map filled once, and a constructor that
 * returns a new WebColumnMovingStartEventArgsDescription. On a context's first visit,
 * EnsureMetadata marks the map as seen and then registers the start detail type that the Detail
 * entry refers to. Register adds the constructor and the map every time it is called.
 */
using System;
using Infragistics.Controls;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
	public class WebColumnMovingStartEventArgsDescriptionMetadata
	{
		static private System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if ( _metadata == null ) {
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata)) {
				return;
			}
			// The seen mark is set before the nested registration, so it is already in place if
			// that chain returns here.
			context.MarkSeen(_metadata);
			WebColumnMovingStartEventArgsDetailDescriptionMetadata.Register(context);
			
			
			
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:ColumnMovingStartEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// ExportedType refers to the key registered by
			// WebColumnMovingStartEventArgsDetailDescriptionMetadata.
			metadata["Detail"] = "ExportedType:WebColumnMovingStartEventArgsDetail";
			
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebColumnMovingStartEventArgs", () => { return (object) new WebColumnMovingStartEventArgsDescription(); });
			// This still runs when EnsureMetadata returned early for an already seen context.
			context.Register("WebColumnMovingStartEventArgs", _metadata);
		}
	}
}
