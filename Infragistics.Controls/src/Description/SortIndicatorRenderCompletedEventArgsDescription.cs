using Infragistics.Controls.Primitives;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;


using Infragistics.WPF.DataVisualization;
namespace Infragistics.Controls.Description { 
/// <summary>
/// This class is a description for the Media.SortIndicatorRenderCompletedEventArgs class.
/// It is used to describe control's state for automation support.
/// </summary>
#pragma warning disable 1591
[DontHide]
[DontObfuscate]
public class SortIndicatorRenderCompletedEventArgsDescription : Description
{
	#region Fields
	
	#endregion

	public virtual string Type 
	{
		get { return "SortIndicatorRenderCompletedEventArgs"; }
	}

      #region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SortIndicatorRenderCompletedEventArgsDescription"/> class.
		/// </summary>
	     public SortIndicatorRenderCompletedEventArgsDescription() 
	     	: base()
	     {
	     }

	#endregion

	#region Properties

#pragma warning restore 1591

	#endregion
}
} // Infragistics.Controls.Description
