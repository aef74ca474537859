/*
 * Style description; Type returns Style, the name its metadata class registers.
 */
namespace Infragistics.Controls.Description {

using System.Runtime.CompilerServices;

[DontHideAttribute]
[DontObfuscateAttribute]
public class StyleDescription: Description
{
	public virtual string Type
	{
		get
		{
			return "Style";
		}
	}
}

}
