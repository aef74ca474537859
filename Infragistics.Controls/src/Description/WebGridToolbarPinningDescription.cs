/*
 * Description object for the toolbar column-pinning element; apart from the type name
 * WebGridToolbarPinning, everything comes from its column-actions base.
 */
using System;
using Infragistics;
using Infragistics.Controls;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{		
	[DontHide]
	[DontObfuscate]
	public class WebGridToolbarPinningDescription : WebBaseToolbarColumnActionsDirectiveDescription
	{
		public override string Type
		{
			get
			{
				return "WebGridToolbarPinning";
			}
		}
		
		public WebGridToolbarPinningDescription() : base()
		{
			
		}
	}
}
