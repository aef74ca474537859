/*
 * Registers the GridColumnsChangedEventArgs table with a constructor for its description. The
 * table has a single Columns entry, built once and shared across contexts. A first visit on a
 * context only marks the table seen, with no dependent metadata registered.
 */
using Infragistics;
using Infragistics.Controls.Interactions;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class GridColumnsChangedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata is null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// A colon-separated Collection type string naming DataGridColumn for the items and
			// GridColumnCollection.
			metadata["Columns"] = "Collection:DataGridColumn:GridColumnCollection:DataGridColumn";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("GridColumnsChangedEventArgs", () => { return new GridColumnsChangedEventArgsDescription(); });
			context.Register("GridColumnsChangedEventArgs", _metadata);
		}
	}
}
