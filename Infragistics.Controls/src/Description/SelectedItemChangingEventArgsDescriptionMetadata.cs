/*
 * Copies the SelectedItemChangedEventArgs entries, adds Cancel as Boolean, and registers the
 * result with a factory under SelectedItemChangingEventArgs.
 */
using System;
using System.Collections.Generic;
using Infragistics;

namespace Infragistics.Controls.Description
{
	public class SelectedItemChangingEventArgsDescriptionMetadata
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
			
			
			// Calls the parent's FillMetadata rather than its Register, so OldItem and NewItem
			// land in this dictionary without registering the parent type as well.
			SelectedItemChangedEventArgsDescriptionMetadata.FillMetadata(metadata);
			metadata["Cancel"] = "Boolean";
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("SelectedItemChangingEventArgs", () => {
				return new SelectedItemChangingEventArgsDescription();

			});
	
			context.Register("SelectedItemChangingEventArgs", _metadata);
			return ;
		}
	}
}
