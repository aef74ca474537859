/*
 * Module entry point that registers the GridCellPosition description metadata on a context by
 * delegating to its metadata class.
 */
using System.Runtime.CompilerServices;
using Infragistics.Controls.Grids;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
	/// <exclude />
    public class GridCellPositionDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            GridCellPositionDescriptionMetadata.Register(context);
        }
    }
}
