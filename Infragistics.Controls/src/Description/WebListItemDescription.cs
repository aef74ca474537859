/*
 * Describes a list item with no properties; it only reports its WebListItem type key.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontObfuscate, DontHide]
    public class WebListItemDescription : Description
    {

        public virtual string Type
        {
            get { return "WebListItem"; }
        }

    }
}
