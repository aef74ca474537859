/*
 * Style selector description; Type returns StyleSelector, the name its metadata class registers.
 */
namespace Infragistics.Controls.Description {

using System.Runtime.CompilerServices;

[DontHideAttribute]
[DontObfuscateAttribute]
public class StyleSelectorDescription: Description
{
	public virtual string Type
	{
		get
		{
			return "StyleSelector";
		}
	}
}

}
