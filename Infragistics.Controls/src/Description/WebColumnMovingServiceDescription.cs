/*
 * Describes the column-moving service by type name alone. It has no properties, and Type returns
 * the key it is registered under.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebColumnMovingServiceDescription : Description
	{
		
		public virtual string Type
		{
			get
			{
				return "WebColumnMovingService";
			}
		}
	}
}
