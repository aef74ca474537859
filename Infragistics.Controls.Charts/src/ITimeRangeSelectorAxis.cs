/*
 * Exposes a date-time axis to a time range selector. It gives the actual, settable and visible
 * minimum and maximum dates, the date member path and a label format. It raises
 * VisibleRangeChanged and can turn a selected date range into a window rectangle.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;
    using System.Windows;

    internal interface ITimeRangeSelectorAxis
    {
        [JAVAClientName("FetchActualMinimumValue")]
        DateTime ActualMinimumValue { get; }

        [JAVAClientName("FetchActualMaximumValue")]
        DateTime ActualMaximumValue { get; }

        /// <summary>
        /// The two dates bound the selection, and the result is a window Rect for the axis.
        /// </summary>
        Rect GetWindowRectForSelection(DateTime selectionStart, DateTime selectionEnd);
        event EventHandler<EventArgs> VisibleRangeChanged;
        string DateTimeMemberPath { get; }
        string ItemLabelFormat();

        DateTime MinimumValue { get; set; }
        DateTime MaximumValue { get; set; }

        [JAVAClientName("FetchVisibleMinimum")]
        DateTime VisibleMinimum { get; }

        [JAVAClientName("FetchVisibleMaximum")]
        DateTime VisibleMaximum { get; }
    }
}
