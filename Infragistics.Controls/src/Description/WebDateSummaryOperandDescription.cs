/*
 * Describes a date summary operand. It adds nothing to its summary operand base except a Type
 * override returning "WebDateSummaryOperand", the key its metadata registers under.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public class WebDateSummaryOperandDescription : WebSummaryOperandDescription
	{
		public override string Type
		{
			get
			{
				return "WebDateSummaryOperand";
			}
		}
		public WebDateSummaryOperandDescription() : base()
		{
		}
	}
}
