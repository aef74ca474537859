using Infragistics.Controls.Primitives;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;


using Infragistics.WPF.DataVisualization;
namespace Infragistics.Controls.Description { 
/// <summary>
/// This class is a description for the Media.ShapeFilterRecordEventArgs class.
/// It is used to describe control's state for automation support.
/// </summary>
#pragma warning disable 1591
[DontHide]
[DontObfuscate]
public class ShapeFilterRecordEventArgsDescription : Description
{
	#region Fields
Infragistics.Controls.Description.ShapefileRecordDescription _record;

bool _shouldInclude;

	#endregion

	public virtual string Type 
	{
		get { return "ShapeFilterRecordEventArgs"; }
	}

      #region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ShapeFilterRecordEventArgsDescription"/> class.
		/// </summary>
	     public ShapeFilterRecordEventArgsDescription() 
	     	: base()
	     {
	     }

	#endregion

	#region Properties

#region Record

	/// <summary>
	/// Get/sets the Infragistics.Controls.Description.ShapefileRecordDescription for this Infragistics.Controls.Description.ShapeFilterRecordEventArgsDescription.
	/// </summary>
	[ClientName("record")]
	public Infragistics.Controls.Description.ShapefileRecordDescription
 Record
	{
		get
		{
			return _record;
		}
		set
		{
			_record = value;
			MarkDirty("Record");
		}

	}

#endregion // Record
#region ShouldInclude

	/// <summary>
	/// Get/sets the Boolean for this Infragistics.Controls.Description.ShapeFilterRecordEventArgsDescription.
	/// </summary>
	[ClientName("shouldInclude")]
	public Boolean ShouldInclude
	{
		get
		{
			return _shouldInclude;
		}
		set
		{
			_shouldInclude = value;
			MarkDirty("ShouldInclude");
		}

	}

#endregion // ShouldInclude

#pragma warning restore 1591

	#endregion
}
} // Infragistics.Controls.Description
