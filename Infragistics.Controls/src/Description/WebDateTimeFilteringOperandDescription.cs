/*
 * Describes a date-time filtering operand. Its only addition to the base date-time operand
 * description is a Type override returning "WebDateTimeFilteringOperand", which matches its
 * metadata key.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public class WebDateTimeFilteringOperandDescription : WebBaseDateTimeFilteringOperandDescription
	{
		public override string Type
		{
			get
			{
				return "WebDateTimeFilteringOperand";
			}
		}
		public WebDateTimeFilteringOperandDescription() : base()
		{
		}
	}
}
