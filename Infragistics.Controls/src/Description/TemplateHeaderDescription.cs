/*
 * Template header description whose CellUpdatingRef string is kept in _cellUpdating. The setter
 * calls MarkDirty with CellUpdatingRef, and the metadata marks that key as an EventRef entry.
 */
namespace Infragistics.Controls.Description {

using System.Runtime.CompilerServices;

[DontHideAttribute]
[DontObfuscateAttribute]
public class TemplateHeaderDescription: HeaderDescription
{
	/// <summary>
	/// Backing field for CellUpdatingRef, despite the shorter name.
	/// </summary>
	private string _cellUpdating;
	public override string Type
	{
		get
		{
			return "TemplateHeader";
		}
	}

	/// <summary>Gets/sets the header value function to call when it needs to update.</summary>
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

	[DontObfuscateAttribute]
	private static bool __canMarshalByValue = true;
	[DontObfuscateAttribute]
	private static string __marshalByValueAlias = "TemplateHeader";
}

}
