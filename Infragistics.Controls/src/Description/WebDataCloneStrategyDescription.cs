/*
 * Describes a data clone strategy with no properties of its own. Type returns
 * "WebDataCloneStrategy", the key under which its metadata registers the constructor.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public class WebDataCloneStrategyDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "WebDataCloneStrategy";
			}
		}
		public WebDataCloneStrategyDescription() : base()
		{
		}
	}
}
