/*
 * Describes a rating symbol with no properties of its own. Type returns "WebRatingSymbol", the
 * name its metadata registers under.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
  [DontHide]
  [DontObfuscate]
  public class WebRatingSymbolDescription : Description
  {
    

    

    public virtual string Type { get { return "WebRatingSymbol"; } }
    
    public WebRatingSymbolDescription()
    {
      
    }
    

    
  }
}
