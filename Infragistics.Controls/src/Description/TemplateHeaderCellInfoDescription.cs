/*
 * Template header cell description. It extends the template cell settings with IsFilterUIVisible
 * and declares its own private by-value fields. Their alias, TemplateHeaderCellModel, differs from
 * the Type string TemplateHeaderCellInfo.
 */
namespace Infragistics.Controls.Description {

using System.Runtime.CompilerServices;

[DontHideAttribute]
[DontObfuscateAttribute]
public class TemplateHeaderCellInfoDescription: TemplateCellInfoDescription
{
	private bool _isFilterUIVisible;
	public override string Type
	{
		get
		{
			return "TemplateHeaderCellInfo";
		}
	}

	[ClientNameAttribute("isFilterUIVisible")]
	public bool IsFilterUIVisible
	{
		get { return _isFilterUIVisible; }
		set
		{
			_isFilterUIVisible = value;
			MarkDirty("IsFilterUIVisible");
		}
	}

	[DontObfuscateAttribute]
	private static bool __marshalByValue = true;
	[DontObfuscateAttribute]
	private static string __marshalByValueAlias = "TemplateHeaderCellModel";
}

}
