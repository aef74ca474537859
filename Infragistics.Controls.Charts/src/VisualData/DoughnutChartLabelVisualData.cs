/*
 * Carries a doughnut label's value, size and position, can convert them to fractions of a
 * viewport, and writes them as brace-delimited text.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts.VisualData
{
	[DontObfuscateAttribute]
	public class DoughnutChartLabelVisualData
	{
		public object LabelValue
		{
			get;
			set;
		}

		public Infragistics.SizeData LabelSize
		{
			get;
			set;
		}

		public Infragistics.PointData LabelPosition
		{
			get;
			set;
		}

		public void ScaleByViewport(Infragistics.RectData viewport)
		{
			// Position becomes a fraction of the viewport: with left 100 and width 200, x = 150
			// maps to (150 - 100) / 200 = 0.25. The size is divided by the viewport size with no
			// offset, so a width of 50 becomes 0.25.
			this.LabelPosition = new Infragistics.PointData((this.LabelPosition.X - viewport.Left) / viewport.Width, (this.LabelPosition.Y - viewport.Top) / viewport.Height);
			this.LabelSize = new Infragistics.SizeData(this.LabelSize.Width / viewport.Width, this.LabelSize.Height / viewport.Height);
		}

		public string Serialize()
		{
			// A null label value is written as an empty pair of single quotes.
			string strSerialized = "{ labelValue: '"
				+ (this.LabelValue == null ? String.Empty : this.LabelValue)
				+ "', labelSize: { width: " + this.LabelSize.Width.ToString()
				+ ", height: " + this.LabelSize.Height.ToString()
				+ "}, labelPosition: { x: " + this.LabelPosition.X.ToString()
				+ ", y: " + this.LabelPosition.Y.ToString() + "}}";
			return strSerialized;
		}
	}
}
