/*
 * Describes a virtualizer with no properties; it only reports its WebLitVirtualizer type key.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontObfuscate, DontHide]
    public class WebLitVirtualizerDescription : Description
    {

        public virtual string Type
        {
            get { return "WebLitVirtualizer"; }
        }

    }
}
