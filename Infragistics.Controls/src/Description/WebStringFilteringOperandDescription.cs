/*
 * Describes a string filtering operand with no properties of its own; it overrides Type from
 * WebFilteringOperandDescription to return WebStringFilteringOperand, the name its metadata
 * registers.
 */
using Infragistics;
using Infragistics.Description;
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontHideAttribute, DontObfuscateAttribute]
    public class WebStringFilteringOperandDescription : WebFilteringOperandDescription
    {
        public override string Type
        {
            get
            {
                return "WebStringFilteringOperand";
            }
        }
        public WebStringFilteringOperandDescription()
        {
        }
    }
}
