/*
 * Registers the vertical separator cell description with a context: a factory under
 * "VerticalSeparatorCellInfo", plus a metadata dictionary. That dictionary holds only the entries
 * copied in from CellInfoDescriptionMetadata, since this type adds none.
 */
using System.Collections.Generic;
using Infragistics.Controls.Description;
namespace Infragistics.Controls.Description{
	public class VerticalSeparatorCellInfoDescriptionMetadata
	{
		/// <summary>
		/// Builds the static dictionary on first use. On a context that reports HasMetadata for it,
		/// MarkSeen is skipped.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (VerticalSeparatorCellInfoDescriptionMetadata._metadata == null)
			{
				VerticalSeparatorCellInfoDescriptionMetadata._metadata = new Dictionary<string, string>();
				VerticalSeparatorCellInfoDescriptionMetadata.FillMetadata(VerticalSeparatorCellInfoDescriptionMetadata._metadata);
			}

			if (context.HasMetadata(VerticalSeparatorCellInfoDescriptionMetadata._metadata))
			{
				return;
			}

			context.MarkSeen(VerticalSeparatorCellInfoDescriptionMetadata._metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			CellInfoDescriptionMetadata.FillMetadata(metadata);
		}

		private static Dictionary<string, string> _metadata;

	#region Constructor Methods

		public VerticalSeparatorCellInfoDescriptionMetadata() :
			base() 
		{
		}

	#endregion

		/// <summary>
		/// EnsureMetadata must run first so that _metadata is non-null when it is passed to
		/// Register.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			VerticalSeparatorCellInfoDescriptionMetadata.EnsureMetadata(context);

			context.RegisterDescriptionConstructor("VerticalSeparatorCellInfo", () => new VerticalSeparatorCellInfoDescription());
			
			context.Register("VerticalSeparatorCellInfo", VerticalSeparatorCellInfoDescriptionMetadata._metadata);
		}

	}
}
