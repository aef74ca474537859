using Infragistics.Controls.Primitives;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;


using Infragistics.WPF.DataVisualization;
namespace Infragistics.Controls.Description { 
/// <summary>
/// This class is a description for the Media.ShapefileRecord class.
/// It is used to describe control's state for automation support.
/// </summary>
#pragma warning disable 1591
[DontHide]
[DontObfuscate]
public class ShapefileRecordDescription : Description
{
	#region Fields
string _fieldValuesRef;

RectDescription
 _bounds;

	#endregion

	public virtual string Type 
	{
		get { return "ShapefileRecord"; }
	}

      #region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ShapefileRecordDescription"/> class.
		/// </summary>
	     public ShapefileRecordDescription() 
	     	: base()
	     {
	     }

	#endregion

	#region Properties

#region FieldValuesRef

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.ShapefileRecordDescription.
	/// </summary>
	[ClientName("fieldValuesRef")]
	public String FieldValuesRef
	{
		get
		{
			return _fieldValuesRef;
		}
		set
		{
			_fieldValuesRef = value;
			MarkDirty("FieldValuesRef");
		}

	}

#endregion // FieldValuesRef
#region Bounds

	/// <summary>
	/// Get/sets the Infragistics.Controls.Description.RectDescription for this Infragistics.Controls.Description.ShapefileRecordDescription.
	/// </summary>
	[ClientName("bounds")]
	public Infragistics.Controls.Description.RectDescription
 Bounds
	{
		get
		{
			return _bounds;
		}
		set
		{
			_bounds = value;
			MarkDirty("Bounds");
		}

	}

#endregion // Bounds

#pragma warning restore 1591

	#endregion
}
} // Infragistics.Controls.Description
