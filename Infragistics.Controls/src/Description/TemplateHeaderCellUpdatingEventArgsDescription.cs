/*
 * Event-args description for template header cell updates; Type returns
 * TemplateHeaderCellUpdatingEventArgs, its registered name.
 */
namespace Infragistics.Controls.Description {

using System.Runtime.CompilerServices;

[DontHideAttribute]
[DontObfuscateAttribute]
public class TemplateHeaderCellUpdatingEventArgsDescription: Description
{
	public virtual string Type
	{
		get
		{
			return "TemplateHeaderCellUpdatingEventArgs";
		}
	}
}

}
