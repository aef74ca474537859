/*
 * Abstract base for straight numeric axes. It adds a ScaleMode string whose setter stores the
 * value and calls MarkDirty with the name ScaleMode.
 */
namespace Infragistics.Controls.Description {

using System.Runtime.CompilerServices;

[DontHideAttribute]
[DontObfuscateAttribute]
public abstract class StraightNumericAxisBaseDescription: NumericAxisBaseDescription
{
	private string _scaleMode;
	public override string Type
	{
		get
		{
			return "StraightNumericAxisBase";
		}
	}

	[ClientNameAttribute("scaleMode")]
	public string ScaleMode
	{
		get { return _scaleMode; }
		set
		{
			_scaleMode = value;
			MarkDirty("ScaleMode");
		}
	}
}

}
