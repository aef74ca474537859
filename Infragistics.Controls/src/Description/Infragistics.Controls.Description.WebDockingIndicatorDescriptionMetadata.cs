/*
 * Builds the docking indicator's type table once and registers it with a factory under
 * WebDockingIndicator. It registers no other metadata, so its EnsureMetadata only marks the table
 * seen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{		


	public class WebDockingIndicatorDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (null == _metadata)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			// Register still makes its two calls when the context already has this table.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			
			context.MarkSeen(_metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
							metadata["__qualifiedNameTS"] = "String:DockingIndicator";
							metadata["__skipModuleRegisterWebComponents"] = "Boolean";
							metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
							metadata["__skipSuffix"] = "Boolean";
							metadata["Position"] = "ExportedType:string:DockingIndicatorPosition";
							metadata["Position@stringUnion"] = "WebComponents;React";
							// Position takes one of nine names: each side in an inner and an Outer
							// form, plus Center.
							metadata["Position@names"] = "Left;OuterLeft;Right;OuterRight;Top;OuterTop;Bottom;OuterBottom;Center";
							metadata["IsRoot"] = "Boolean";
							// Direction is a plain string with no listed names, unlike Position.
							metadata["Direction"] = "String";
							
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDockingIndicator", () => new WebDockingIndicatorDescription());
			context.Register("WebDockingIndicator", _metadata);
		}
	}
}
