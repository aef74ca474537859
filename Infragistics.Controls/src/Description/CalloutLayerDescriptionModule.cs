using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Shared;

namespace Infragistics.Controls.Description
{
  /// <summary>
  /// This class provides metadata regarding the CalloutLayerDescription class.
  /// </summary>
  [DontObfuscate]
  public  class CalloutLayerDescriptionModule
  {
    public static void Register(TypeDescriptionContext context)
    {
      CalloutLayerDescriptionMetadata.Register(context);
    }
  }
}
