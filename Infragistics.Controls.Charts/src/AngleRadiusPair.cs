/*
 * Holds an angle and a radius together with an integer index.
 */
using System;

namespace Infragistics.Controls.Charts
{
	internal class AngleRadiusPair
	{
		#region Properties
		public int Index { get; set; }
		public double Angle { get; set; }
		public double Radius { get; set; }
		#endregion
	}
}
