/*
 * A concrete description with no properties that reports its type name as
 * "FormatRadialGaugeLabelEventArgs".
 */
using System;



using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
[DontHideAttribute]
[DontObfuscateAttribute]
public class FormatRadialGaugeLabelEventArgsDescription : Description
{	
		public virtual string Type
		{
			get
			{
				return "FormatRadialGaugeLabelEventArgs";
			}
		}
	
		
		public FormatRadialGaugeLabelEventArgsDescription()
		{
		}
}

}
