/*
 * Internal contract for date-time axes: it gives the date-time member path, lets a cursor be
 * started and reset, and returns a preferred category mode for each series.
 */
using System.Runtime.CompilerServices;
using System.Windows.Threading;


namespace Infragistics.Controls.Charts
{
    internal interface IDateTimeAxis {
        string DateTimeMemberPath { get; }
		[TSClientName("StartTimeCursor")]
		[JAVAClientName("StartTimeCursor")]
		void StartCursor();
		[JAVAClientName("ResetTimeCursor")]
		[TSClientName("ResetTimeCursor")]
		void ResetCursor();
		CategoryMode PreferredCategoryMode(Series series);
	}
}
