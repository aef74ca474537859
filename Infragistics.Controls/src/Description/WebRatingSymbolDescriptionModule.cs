/*
 * Registers the rating symbol by passing the context to
 * WebRatingSymbolDescriptionMetadata.Register.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
  [DontObfuscate]
  public class WebRatingSymbolDescriptionModule
  {
    public static void Register(TypeDescriptionContext context)
    {
      WebRatingSymbolDescriptionMetadata.Register(context);
    }
  }
}
