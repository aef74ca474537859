/*
 * Registers the validation service type with a TypeDescriptionContext. Its metadata table holds
 * only naming, package and import entries, since the type has no properties. The table is filled
 * once into a static dictionary, and EnsureMetadata then marks it seen. Register adds the
 * description factory and the table under the name WebGridValidationService.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls;
using Infragistics;

namespace Infragistics.Controls.Description
{
	public class WebGridValidationServiceDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// Register calls this before anything is handed to the context, so _metadata is never null
		/// when Register uses it.
		/// </summary>
		private static void EnsureMetadata( TypeDescriptionContext context)
		{
			if ( _metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if ( context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen( _metadata);

		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
                metadata["__qualifiedNameTS"] = @"String:GridValidationService";
                metadata["__packageNameWC"] = @"String:grids";
                metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
                metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
                metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebGridValidationService", () => { return new WebGridValidationServiceDescription(); });
			context.Register("WebGridValidationService", _metadata);
		}
	}
}
