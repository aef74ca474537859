/*
 * Registers the category Y axis description by passing the context on to its metadata class.
 */
using Infragistics.Controls.Description;
namespace Infragistics.Controls.Description {
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    public class CategoryYAxisDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {

            CategoryYAxisDescriptionMetadata.Register(context);
        }
    }
}
