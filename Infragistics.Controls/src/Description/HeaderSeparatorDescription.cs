/*
 * Describes a header separator; it adds no properties to DefinitionBaseDescription and overrides
 * Type to return its own registered name.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;


    [DontObfuscate]
    [DontHide]
    public class HeaderSeparatorDescription : DefinitionBaseDescription
    {

        public override String Type
        {
            get
            {
                return "HeaderSeparator";
            }
        }



        public HeaderSeparatorDescription()
            : base()
        {
        }

    }
}
