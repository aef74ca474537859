/*
 * Field pipe arguments registered under the column-specific name WebColumnPipeArgs. The class adds
 * no members beyond the Type override.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebColumnPipeArgsDescription : WebFieldPipeArgsDescription
	{
		
		
		public override string Type
		{
			get
			{
				return "WebColumnPipeArgs";
			}
		}
	}
}
