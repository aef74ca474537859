using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Specifies the type of a tooltip orientation and constraint mode to use in <see cref="DataToolTipLayerBase"/> based layers (<see cref="CategoryTooltipLayer"/>, <see cref="DataToolTipLayer"/> classes - supplies their TooltipConstraintMode properties).
    /// </summary>
    /// <remarks>
    /// <para class="body">
    ///     Use this enum value selection to define the orientation, container or/and constraints to be used for drawing tooltips:
    ///     <list type="bullet">
    ///         <item>Use <see cref="DataTooltipConstraintMode.None"/> value to switch off the containing rectangle defaults.</item>
    ///         <item>Use <see cref="DataTooltipConstraintMode.Chart"/> value to use DataChart (Category/Domain/FunnelChart) size as a container.</item>
    ///         <item>Use <see cref="DataTooltipConstraintMode.PlotArea"/> value to use Chart's plot area (fitted between axes labels) size as a container.</item>
    ///         <item>Use <see cref="DataTooltipConstraintMode.Application"/> value to keep a tooltip within the visible app element.</item>
    ///         <item>Use <see cref="DataTooltipConstraintMode.Auto"/> value to use combined constraints. When using <see cref="DataTooltipConstraintMode.Auto"/>, control will switch to the next constraint if tooltip is not fitting the selected/default one and currently used constraint has plenty of space.</item>
    ///     </list>
    /// </para>
    /// <para class="note"><b>Note:</b> When <see cref="DataTooltipConstraintMode.Application"/> container constraint is in play (use <see cref="DataTooltipConstraintMode.Application"/> or <see cref="DataTooltipConstraintMode.Auto"/> enum values) and container constraints point equal to the currently used one, container rectangle will try to extend to fit the origin tooltip preferred position, so tooltip break outs could happen.</para>
    /// </remarks>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum DataTooltipConstraintMode
    {
        /// <summary>
        /// Automatic, underlying implementation implements some "intelligent" way of tooltip alignment and constraint.
        /// </summary>
        Auto = 0,

        /// <summary>
        /// Application level constraint is used signaling tooltip should not get outside visible application area.
        /// </summary>
        Application = 1,

        /// <summary>
        /// Chart bounds constraint is used signaling tooltip should not get outside chart area.
        /// </summary>
        Chart = 2,

        /// <summary>
        /// Plot area constraint is used signaling tooltip should not get outside plot area.
        /// </summary>
        PlotArea = 3,

        /// <summary>
        /// No constraint.
        /// </summary>
        None = 4,
    }
}
