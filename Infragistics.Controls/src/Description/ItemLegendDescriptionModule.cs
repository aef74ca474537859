/*
 * Registers only the item legend description metadata on the given context.
 */
using System.Windows;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class ItemLegendDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ItemLegendDescriptionMetadata.Register(context);



        }

    }
}
