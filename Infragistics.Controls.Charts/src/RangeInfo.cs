/*
 * Holds one visible range with its resolution and optional interval and minor-count overrides.
 */
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Stores a visible range and the styling information needed to render that range.
	/// </summary>
	internal class RangeInfo
	{
        /// <summary>
        /// -1 means no override, and in that case GetSnapperInfoInternal uses the snapper's values.
        /// </summary>
        public RangeInfo() {
            this.IntervalOverride = -1;
            this.MinorCountOverride = -1;
        }

        public int MinorCountOverride { get; set; }

		public double VisibleMinimum { get; set; }

		public double VisibleMaximum { get; set; }

		public double IntervalOverride { get; set; }

		public double Resolution { get; set; }
	}
}
