namespace Infragistics.Controls.Charts
{
    using Infragistics.Collections;
    using System.Windows;

    /// <summary>
    /// Declares one call that updates the globals the fill scale uses.
    /// </summary>
    internal interface ISupportsFillScale
    {
        void UpdateFillScaleGlobals();
    }
}
