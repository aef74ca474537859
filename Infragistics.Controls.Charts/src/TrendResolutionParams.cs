/*
 * Carries the settings for one trend render. The fit calculator samples across Viewport.Width and
 * shifts each trend point's x by Offset. PrimMin and PrimMax can be set only from inside this
 * assembly.
 */
using Infragistics.Controls.Charts.Util;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	internal class TrendResolutionParams
	{
		public int FirstBucket { get; set; }
		public int LastBucket { get; set; }
		public int BucketSize { get; set; }
		public Rect Viewport { get; set; }
		public Rect Window { get; set; }
		public double Resolution { get; set; }

		public double Offset { get; set; }

		public double PrimMin
		{
			get;
			internal set;
		}

		public double PrimMax
		{
			get;
			internal set;
		}
	}
}
