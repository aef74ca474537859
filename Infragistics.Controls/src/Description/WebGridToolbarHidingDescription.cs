/*
 * Description object for the toolbar column-hiding element; it adds nothing to its column-actions
 * base except the type name WebGridToolbarHiding.
 */
using System;
using Infragistics;
using Infragistics.Controls;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{		
	[DontHide]
	[DontObfuscate]
	public class WebGridToolbarHidingDescription : WebBaseToolbarColumnActionsDirectiveDescription
	{
		public override string Type
		{
			get
			{
				return "WebGridToolbarHiding";
			}
		}
		
		public WebGridToolbarHidingDescription() : base()
		{
			
		}
	}
}
