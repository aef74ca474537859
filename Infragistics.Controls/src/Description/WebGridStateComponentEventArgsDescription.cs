/*
 * Describes event arguments whose single Detail property carries a WebGridStateDescription, and
 * registers them under "WebGridStateComponentEventArgs". EnsureMetadata also registers
 * WebGridStateDescriptionMetadata after MarkSeen, in the same way as the collection file, so the
 * type named by Detail is known to the context.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{	
	[DontHideAttribute][DontObfuscateAttribute]public class WebGridStateComponentEventArgsDescription: Description{
		private WebGridStateDescription _detail;
		public virtual string Type
		{
			get { return "WebGridStateComponentEventArgs"; }
		}
		public WebGridStateComponentEventArgsDescription() : base() {
}
		/// <summary>
		/// Stores a reference only. Changes made later inside the assigned WebGridStateDescription
		/// do not reach MarkDirty here.
		/// </summary>
		[ClientName("detail")]public WebGridStateDescription Detail{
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

		[DontObfuscateAttribute] private static bool __marshalByValue = true;
		[DontObfuscateAttribute] private static string __marshalByValueAlias = "GridStateComponentEventArgs";
	}
	public class WebGridStateComponentEventArgsDescriptionMetadata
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

				// Marking this type seen before registering the nested state type lets a repeated
				// call return early at the HasMetadata check.
				context.MarkSeen(_metadata);
				WebGridStateDescriptionMetadata.Register(context);
		}

		/// <summary>
		/// Unlike the column-state metadata, this set has no "__isPlainObject", "__skipSuffix" or
		/// "__isTSPlainInterface" entries.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridStateComponentEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebGridState";
		}

		public static void Register(TypeDescriptionContext context)
		{
				EnsureMetadata(context);
				context.RegisterDescriptionConstructor("WebGridStateComponentEventArgs", () => { 
					return new WebGridStateComponentEventArgsDescription();
				});

				context.Register("WebGridStateComponentEventArgs", _metadata);
		}
	}
}
