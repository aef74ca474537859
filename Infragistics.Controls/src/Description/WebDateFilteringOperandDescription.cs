/*
 * Describes a date filtering operand. It adds nothing to its base date-time operand description
 * except a Type override returning "WebDateFilteringOperand", the key its metadata registers
 * under.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public class WebDateFilteringOperandDescription : WebBaseDateTimeFilteringOperandDescription
	{
		public override string Type
		{
			get
			{
				return "WebDateFilteringOperand";
			}
		}
		public WebDateFilteringOperandDescription() : base()
		{
		}
	}
}
