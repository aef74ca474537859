/*
 * Describes a summary operand with no settable properties; Type returns WebSummaryOperand, the
 * name its metadata class registers for the constructor and the table.
 */
using Infragistics;
using Infragistics.Description;
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontHideAttribute, DontObfuscateAttribute]
    public class WebSummaryOperandDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "WebSummaryOperand";
            }
        }
        public WebSummaryOperandDescription()
        {
        }
    }
}
