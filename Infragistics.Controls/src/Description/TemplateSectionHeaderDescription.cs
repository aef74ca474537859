namespace Infragistics.Controls.Description {

using System.Runtime.CompilerServices;

[DontHideAttribute]
[DontObfuscateAttribute]
public class TemplateSectionHeaderDescription: SectionHeaderDescription
{
	private string _cellUpdating;
	public override string Type
	{
		get
		{
			return "TemplateSectionHeader";
		}
	}

	/// <summary>Gets/sets the section header value function to call when it needs to update.</summary>
	[NativePropertyAttribute]
	[ClientNameAttribute("cellUpdatingRef")]
	public string CellUpdatingRef
	{
		get { return _cellUpdating; }
		set
		{
			_cellUpdating = value;
			MarkDirty("CellUpdatingRef");
		}
	}
}

}
