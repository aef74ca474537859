/*
 * Describes a header row separator; it adds no properties to DefinitionBaseDescription and
 * overrides Type to return its own registered name.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;


    [DontObfuscate]
    [DontHide]
    public class HeaderRowSeparatorDescription : DefinitionBaseDescription
    {

        public override String Type
        {
            get
            {
                return "HeaderRowSeparator";
            }
        }



        public HeaderRowSeparatorDescription()
            : base()
        {
        }

    }
}
