/*
 * Describes one entry of a grid-state collection: an Id, a ParentRowID and a nested
 * WebGridStateDescription. It registers this shape under "WebGridStateCollection". Registration
 * follows the column-state file with one added step: after its metadata is marked seen,
 * EnsureMetadata also registers WebGridStateDescriptionMetadata. That puts the type named by the
 * State entry into the same context.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{	
	[DontHideAttribute][DontObfuscateAttribute]public class WebGridStateCollectionDescription: Description{
		private string _id;
		private object _parentRowID;
		private WebGridStateDescription _state;
		public virtual string Type
		{
			get { return "WebGridStateCollection"; }
		}
		public WebGridStateCollectionDescription() : base() {
}
		[ClientName("id")]public string Id{
			get 
			{
				return _id;
			}

			set 
			{
				_id = value;
				MarkDirty("Id");

			}
		}

		/// <summary>
		/// Untyped and recorded as "Unknown", so any row identifier value passes through unchanged.
		/// </summary>
		[ClientName("parentRowID")]public object ParentRowID{
			get 
			{
				return _parentRowID;
			}

			set 
			{
				_parentRowID = value;
				MarkDirty("ParentRowID");

			}
		}

		/// <summary>
		/// Holds a reference to the nested description. Changing that object's own members does not
		/// call MarkDirty on this one, because only this setter does.
		/// </summary>
		[ClientName("state")]public WebGridStateDescription State{
			get 
			{
				return _state;
			}

			set 
			{
				_state = value;
				MarkDirty("State");

			}
		}

		[DontObfuscateAttribute] private static bool __marshalByValue = true;
		[DontObfuscateAttribute] private static string __marshalByValueAlias = "GridStateCollection";
	}
	public class WebGridStateCollectionDescriptionMetadata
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

				// MarkSeen runs before the dependent registration. If HasMetadata reports what
				// MarkSeen recorded, any chain of registrations that leads back to this type stops
				// at the early return instead of repeating.
				context.MarkSeen(_metadata);
				WebGridStateDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridStateCollection";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Id"] = "String";
			metadata["ParentRowID"] = "Unknown";
			// Refers to the WebGridState type that is registered in EnsureMetadata above.
			metadata["State"] = "ExportedType:WebGridState";
		}

		public static void Register(TypeDescriptionContext context)
		{
				EnsureMetadata(context);
				context.RegisterDescriptionConstructor("WebGridStateCollection", () => { 
					return new WebGridStateCollectionDescription();
				});

				context.Register("WebGridStateCollection", _metadata);
		}
	}
}
