/*
 * Describes the drag service, which has no settings of its own and only reports its type name,
 * WebDragService.
 */
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebDragServiceDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "WebDragService";
			}
		}

		public WebDragServiceDescription()
		{
		}
	}
}
