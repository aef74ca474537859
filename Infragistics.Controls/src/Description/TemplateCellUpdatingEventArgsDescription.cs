/*
 * Event-args description for template cell updates; Type returns TemplateCellUpdatingEventArgs,
 * its registered name.
 */
namespace Infragistics.Controls.Description {

using System.Runtime.CompilerServices;

[DontHideAttribute]
[DontObfuscateAttribute]
public class TemplateCellUpdatingEventArgsDescription: Description
{
	public virtual string Type
	{
		get
		{
			return "TemplateCellUpdatingEventArgs";
		}
	}
}

}
