/*
 * Builds a map from GridCellPosition property names to type strings once, then registers it on a
 * TypeDescriptionContext with a factory for GridCellPositionDescription. Register is the entry
 * point. It runs EnsureMetadata first so the shared map exists before the context receives it. It
 * then registers the constructor and the map under the same type name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Grids;

namespace Infragistics.Controls.Description
{
	/// <exclude />
    public class GridCellPositionDescriptionMetadata
    {
        /// <summary>
        /// Shared by every context. It stays null until the first EnsureMetadata call creates and
        /// fills it, and later calls reuse that same instance.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                GridCellPositionDescriptionMetadata.FillMetadata(_metadata);
            }
            // The map is built only once, but the HasMetadata and MarkSeen steps run per context,
            // so a context that already has the map skips MarkSeen.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__marshalByValue"] = "Boolean";
            metadata["RowIndex"] = "Number:int";
            metadata["ColumnUniqueKey"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            GridCellPositionDescriptionMetadata.EnsureMetadata(context);
            // This still runs when EnsureMetadata returned early, so each Register call registers
            // the constructor and map again.
            context.RegisterDescriptionConstructor("GridCellPosition", () => new GridCellPositionDescription());
            context.Register("GridCellPosition", GridCellPositionDescriptionMetadata._metadata);
        }
    }
}
