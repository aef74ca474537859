/*
 * Describes a list header with no properties; it only reports its WebListHeader type key.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontObfuscate, DontHide]
    public class WebListHeaderDescription : Description
    {

        public virtual string Type
        {
            get { return "WebListHeader"; }
        }

    }
}
