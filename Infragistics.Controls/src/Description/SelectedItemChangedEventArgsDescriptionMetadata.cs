/*
 * Registers SelectedItemChangedEventArgs with its two entries and a factory. No base entries are
 * filled first, since the description derives directly from Description.
 */
using System.Collections.Generic;
using Infragistics;

namespace Infragistics.Controls.Description
{
	public class SelectedItemChangedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata( TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return ;
			}

			context.MarkSeen(_metadata);
			
		}

		 internal static void FillMetadata(Dictionary<string, string> metadata) {
			
			
			// Both items are described as Unknown, matching their object type.
			metadata["OldItem"] = "Unknown";
			metadata["NewItem"] = "Unknown";
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("SelectedItemChangedEventArgs", () => {
				return new SelectedItemChangedEventArgsDescription();

			});
	
			context.Register("SelectedItemChangedEventArgs", _metadata);
			return ;
		}
	}
}
