/*
 * Registers the rating description by passing the context to
 * WebRatingDescriptionMetadata.Register.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
  [DontObfuscate]
  public class WebRatingDescriptionModule
  {
    public static void Register(TypeDescriptionContext context)
    {
      WebRatingDescriptionMetadata.Register(context);
    }
  }
}
