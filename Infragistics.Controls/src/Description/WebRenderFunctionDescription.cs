/*
 * Describes a render function with no properties. Type returns "WebRenderFunction", the name its
 * metadata registers the factory under.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
  [DontHide]
  [DontObfuscate]
  public class WebRenderFunctionDescription : Description
  {
    

    

    public virtual string Type { get { return "WebRenderFunction"; } }
    
    public WebRenderFunctionDescription()
    {
      
    }
    

    
  }
}
