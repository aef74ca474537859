namespace Infragistics.Controls.Charts
{
    using Infragistics.Collections;
    using System.Windows;

    /// <summary>
    /// Holds a pair of settable integer periods, short and long.
    /// </summary>
    internal interface IShortPeriodLongPeriod
    {
        int ShortPeriod { get; set; }
        int LongPeriod { get; set; }
    }
}
