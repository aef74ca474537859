using System;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Schedules;
using Infragistics.Windows.Helpers;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	///	Provides a description of a StackedSplineSeries for serialization
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public partial class StackedSplineSeriesDescription : HorizontalStackedSeriesBaseDescription
	{
		private bool _isSplineShapePartOfRange;

		public override string Type
		{
			get { return "StackedSplineSeries"; }
		}

		/// <summary>
		/// Gets / sets the value of the IsSplineShapePartOfRange property
		/// </summary>
		[ClientName("isSplineShapePartOfRange")]
		public bool IsSplineShapePartOfRange
		{
			get
			{
				return _isSplineShapePartOfRange;
			}
			set
			{
				_isSplineShapePartOfRange = value;
				this.MarkDirty("IsSplineShapePartOfRange");
			}
		}
	}
}
