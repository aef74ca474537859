/*
 * Registers SelectedItemsChangedEventArgs with a factory and three entries, each an object
 * collection descriptor, with no base entries filled first.
 */
using System;
using System.Collections.Generic;
using Infragistics;

namespace Infragistics.Controls.Description
{
	public class SelectedItemsChangedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata( TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// Once a context reports this dictionary, later calls skip MarkSeen.
			if (context.HasMetadata(_metadata))
			{
				return ;
			}

			context.MarkSeen(_metadata);
			
		}

		 internal static void FillMetadata(Dictionary<string, string> metadata) {
			
			
			// All three array properties share one descriptor, so a derived FillMetadata that
			// calls this one inherits them unchanged.
			metadata["OldItems"] = "Collection:object:ObjectCollection:Object";
			metadata["NewItems"] = "Collection:object:ObjectCollection:Object";
			metadata["CurrentItems"] = "Collection:object:ObjectCollection:Object";
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("SelectedItemsChangedEventArgs", () => {
				return new SelectedItemsChangedEventArgsDescription();

			});
	
			context.Register("SelectedItemsChangedEventArgs", _metadata);
			return ;
		}
	}
}
