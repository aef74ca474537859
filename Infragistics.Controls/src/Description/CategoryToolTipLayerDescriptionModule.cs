/*
 * Registers the category tool tip layer description by passing the context on to its metadata
 * class.
 */
using Infragistics.Controls.Description;
namespace Infragistics.Controls.Description {
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    public class CategoryToolTipLayerDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {

            CategoryToolTipLayerDescriptionMetadata.Register(context);
        }
    }
}
