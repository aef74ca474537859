/*
 * Registers a CalculatedColumnDescription factory under "CalculatedColumn" together with a shared
 * dictionary that stays empty, because FillMetadata adds no entries.
 */
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
	public class CalculatedColumnDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (CalculatedColumnDescriptionMetadata._metadata == null)
			{
				CalculatedColumnDescriptionMetadata._metadata = new Dictionary<string, string>();
				CalculatedColumnDescriptionMetadata.FillMetadata(CalculatedColumnDescriptionMetadata._metadata);
			}
			if (context.HasMetadata(CalculatedColumnDescriptionMetadata._metadata))
			{
				return;
			}
			context.MarkSeen(CalculatedColumnDescriptionMetadata._metadata);
		}

		/// <summary>
		/// Adds nothing, so the dictionary passed to context.Register is non-null but has zero
		/// entries, and MarkSeen still records it.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
    {
		}

public static void Register(TypeDescriptionContext context)
		{
			CalculatedColumnDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CalculatedColumn", () =>
			{ 
				return new CalculatedColumnDescription();
			});
			context.Register("CalculatedColumn", _metadata);
		}
	}
} // Infragistics.Controls.Description
