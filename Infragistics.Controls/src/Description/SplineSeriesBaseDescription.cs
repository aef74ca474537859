/*
 * Abstract settings shared by the spline series descriptions. Each setter stores the value, then
 * calls MarkDirty with the property's own name, which is the same string used as its metadata key.
 */
namespace Infragistics.Controls.Description {

using System.Runtime.CompilerServices;

[DontHideAttribute]
[DontObfuscateAttribute]
public abstract class SplineSeriesBaseDescription: HorizontalAnchoredCategorySeriesDescription
{
	private bool _isSplineShapePartOfRange;
	private string _splineType;
	public override string Type
	{
		get
		{
			return "SplineSeriesBase";
		}
	}

	/// <summary>A value indicating whether splining affects void segments</summary>
	[ClientNameAttribute("isSplineShapePartOfRange")]
	public bool IsSplineShapePartOfRange
	{
		get { return _isSplineShapePartOfRange; }
		set
		{
			_isSplineShapePartOfRange = value;
			MarkDirty("IsSplineShapePartOfRange");
		}
	}

	/// <summary>
	/// Held as a plain string; the metadata lists Natural and Clamped as its names.
	/// </summary>
	[ClientNameAttribute("splineType")]
	public string SplineType
	{
		get { return _splineType; }
		set
		{
			_splineType = value;
			MarkDirty("SplineType");
		}
	}
}

}
