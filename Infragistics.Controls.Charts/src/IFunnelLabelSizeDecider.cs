namespace Infragistics.Controls.Charts
{
    using Infragistics.Collections;
    using System.Windows;

    /// <summary>
    /// Declares one method returning a Size for a slice's label, given the slice info and an inner
    /// flag.
    /// </summary>
    internal interface IFunnelLabelSizeDecider
    {
        Size DecideLabelSize(SliceInfo sliceInfo, bool inner);
    }
}
