/*
 * Registers the ColumnFragment module first and then the BarFragment metadata, so one call leaves
 * both types registered with the context.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class BarFragmentDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ColumnFragmentDescriptionModule.Register(context);
            BarFragmentDescriptionMetadata.Register(context);
        }
    }
}
