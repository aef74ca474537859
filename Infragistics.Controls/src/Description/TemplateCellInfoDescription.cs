/*
 * Template cell description holding a ValueRef string whose setter calls MarkDirty with the
 * property name. Its two static fields pair a by-value flag with an alias, TemplateCellModel, that
 * differs from its Type name.
 */
namespace Infragistics.Controls.Description {

using System.Runtime.CompilerServices;

[DontHideAttribute]
[DontObfuscateAttribute]
public class TemplateCellInfoDescription: CellInfoDescription
{
	private string _valueRef;
	public override string Type
	{
		get
		{
			return "TemplateCellInfo";
		}
	}

	/// <summary>Gets/sets the data value.</summary>
	[ClientNameAttribute("valueRef")]
	public string ValueRef
	{
		get { return _valueRef; }
		set
		{
			_valueRef = value;
			MarkDirty("ValueRef");
		}
	}

	[DontObfuscateAttribute]
	private static bool __marshalByValue = true;
	[DontObfuscateAttribute]
	private static string __marshalByValueAlias = "TemplateCellModel";
}

}
