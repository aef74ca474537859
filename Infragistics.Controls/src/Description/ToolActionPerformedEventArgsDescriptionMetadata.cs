/*
 * Registers ToolActionPerformedEventArgs with a context, building its map from scratch rather than
 * from a base fill. Two of the three entries name ToolActionEventDetail. For that reason,
 * EnsureMetadata also calls ToolActionEventDetailDescriptionMetadata.Register with the same
 * context whenever that context does not yet report this map.
 */
#pragma warning disable 1591

namespace Infragistics.Controls.Description
{
	public class ToolActionPerformedEventArgsDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
			
			Infragistics.Controls.Description.ToolActionEventDetailDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["IsAggregate"] = "Boolean";
			metadata["Detail"] = "ExportedType:ToolActionEventDetail";
			// The C# property is an array, but this entry records it as a Collection kind, unlike
			// Actions in ToolActionInfoDescriptionMetadata, which uses Array.
			metadata["DetailCollection"] = "Collection:ToolActionEventDetail:ToolActionEventDetailCollection:ToolActionEventDetail";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);context.RegisterDescriptionConstructor("ToolActionPerformedEventArgs", () =>
			{
				return new Infragistics.Controls.Description.ToolActionPerformedEventArgsDescription ();
			});
			
			context.Register("ToolActionPerformedEventArgs", _metadata);
		}

		
	}
}

#pragma warning restore 1591
