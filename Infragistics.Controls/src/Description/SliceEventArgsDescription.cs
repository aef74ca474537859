using Infragistics.Controls.Primitives;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;


using Infragistics.WPF.DataVisualization;
namespace Infragistics.Controls.Description { 
/// <summary>
/// This class is a description for the Media.SliceEventArgs class.
/// It is used to describe control's state for automation support.
/// </summary>
#pragma warning disable 1591
[DontHide]
[DontObfuscate]
public class SliceEventArgsDescription : Description
{
	#region Fields
bool _isSelected;

bool _isExploded;

Infragistics.Controls.Primitives.PointDescription
 _position;

string _originalEventRef;

	#endregion

	public virtual string Type 
	{
		get { return "SliceEventArgs"; }
	}

      #region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SliceEventArgsDescription"/> class.
		/// </summary>
	     public SliceEventArgsDescription() 
	     	: base()
	     {
	     }

	#endregion

	#region Properties

#region IsSelected

	/// <summary>
	/// Get/sets the Boolean for this Infragistics.Controls.Description.SliceEventArgsDescription.
	/// </summary>
	[ClientName("isSelected")]
	public Boolean IsSelected
	{
		get
		{
			return _isSelected;
		}
		set
		{
			_isSelected = value;
			MarkDirty("IsSelected");
		}

	}

#endregion // IsSelected
#region IsExploded

	/// <summary>
	/// Get/sets the Boolean for this Infragistics.Controls.Description.SliceEventArgsDescription.
	/// </summary>
	[ClientName("isExploded")]
	public Boolean IsExploded
	{
		get
		{
			return _isExploded;
		}
		set
		{
			_isExploded = value;
			MarkDirty("IsExploded");
		}

	}

#endregion // IsExploded
#region Position

	/// <summary>
	/// Get/sets the Infragistics.Controls.Primitives.PointDescription for this Infragistics.Controls.Description.SliceEventArgsDescription.
	/// </summary>
	[ClientName("position")]
	public Infragistics.Controls.Primitives.PointDescription
 Position
	{
		get
		{
			return _position;
		}
		set
		{
			_position = value;
			MarkDirty("Position");
		}

	}

#endregion // Position
#region OriginalEventRef

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.SliceEventArgsDescription.
	/// </summary>
	[ClientName("originalEventRef")]
	public String OriginalEventRef
	{
		get
		{
			return _originalEventRef;
		}
		set
		{
			_originalEventRef = value;
			MarkDirty("OriginalEventRef");
		}

	}

#endregion // OriginalEventRef

#pragma warning restore 1591

	#endregion
}
} // Infragistics.Controls.Description
