/*
 * Registers the category X axis description by passing the context on to its metadata class.
 */
using Infragistics.Controls.Description;
namespace Infragistics.Controls.Description {
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    public class CategoryXAxisDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {

            CategoryXAxisDescriptionMetadata.Register(context);
        }
    }
}
