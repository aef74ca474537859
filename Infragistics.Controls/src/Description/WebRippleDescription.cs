/*
 * Describes a ripple with no properties. Type returns "WebRipple", matching the name its metadata
 * registers.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
  [DontHide]
  [DontObfuscate]
  public class WebRippleDescription : Description
  {
    

    

    public virtual string Type { get { return "WebRipple"; } }
    
    public WebRippleDescription()
    {
      
    }
    

    
  }
}
