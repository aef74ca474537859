/*
 * Module entry point that registers the column button options metadata. That in turn registers the
 * apply and cancel click event-args metadata on a context's first visit.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Grids;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
	/// <exclude />
    public class GridColumnButtonOptionsDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            GridColumnButtonOptionsDescriptionMetadata.Register(context);
        }
    }
}
