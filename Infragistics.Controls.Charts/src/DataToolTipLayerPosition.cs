using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Specifies the position of the <see cref="DataToolTipLayerBase"/> content relative to the item(s) target tooltips.
    /// </summary>
    /// <remarks>
    /// <para class="body">This enum is used to identify the position to place the tooltip with respect to an indicated cursor position. The Auto
    /// is the default selection and will try to default automatically to an appropriate value based on the <see cref="DataToolTipLayerBase.TooltipMode"/>.
    /// If the CategoryMode is category then this will default to <see cref="DataToolTipLayerPosition.InsideEnd"/> otherwise it will use 
    /// <see cref="DataToolTipLayerPosition.OutsideEnd"/>.
    /// </para>
    /// </remarks>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [TSWidget]
    public enum DataToolTipLayerPosition
    {
        /// <summary>
        /// Automatically decide the best location for the tooltip folked on the indicated mode and position.
        /// </summary>
        Auto,


        /// Position before the start of the range.
        OutsideStart,

        /// <summary>
        /// Position after the start of the range.
        /// </summary>
        InsideStart,
        /// <summary>
        /// Position before the end of the range.
        /// </summary>
        InsideEnd,
        /// Position after the end of the range.
        OutsideEnd,
    }
}
