/*
 * Offers a Register entry point that leaves the given type description context unchanged.
 */
using System.Web;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class AnnotationLayerProxyDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }
}
