/*
 * Exposes a single Register entry that forwards the given context to
 * DateTimeColumnDescriptionMetadata.Register.
 */
using System.Windows;
namespace Infragistics.Controls.Description{
    [System.Runtime.CompilerServices.DontObfuscate]
    public  class DateTimeColumnDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            DateTimeColumnDescriptionMetadata.Register(context);
        }
    }
}
