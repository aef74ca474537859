/*
 * Entry point that registers the AreaFragment description type and its metadata with the given
 * context.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class AreaFragmentDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            AreaFragmentDescriptionMetadata.Register(context);
        }
    }
}
