/*
 * Template section header cell description; Type returns TemplateSectionHeaderCellInfo, while its
 * private by-value alias names TemplateSectionHeaderCellModel instead.
 */
namespace Infragistics.Controls.Description {

using System.Runtime.CompilerServices;

[DontHideAttribute]
[DontObfuscateAttribute]
public class TemplateSectionHeaderCellInfoDescription: SectionHeaderCellInfoDescription
{
	public override string Type
	{
		get
		{
			return "TemplateSectionHeaderCellInfo";
		}
	}

	[DontObfuscateAttribute]
	private static bool __marshalByValue = true;
	[DontObfuscateAttribute]
	private static string __marshalByValueAlias = "TemplateSectionHeaderCellModel";
}

}
