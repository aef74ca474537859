using System;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Schedules;
using Infragistics.Windows.Helpers;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	///	Provides a description of a StackedLineSeries for serialization
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public partial class StackedLineSeriesDescription : HorizontalStackedSeriesBaseDescription
	{

		public override string Type
		{
			get { return "StackedLineSeries"; }
		}
	}
}
