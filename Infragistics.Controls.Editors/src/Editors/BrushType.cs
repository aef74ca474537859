namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// The type of brush being represented by a collection of <see cref="BrushInfo"/> objects;
    /// </summary>
    public enum BrushType
    {
        /// <summary>
        /// Indicates no brush type has been selected in the <see cref="BrushInfo"/> collection.
        /// </summary>
        None = 0,
        /// <summary>
        /// Indicates the <see cref="BrushInfo"/> collection is being used to represent a <see cref="SolidBrush"/>.
        /// </summary>
        Solid,
        /// <summary>
        /// Indicates the <see cref="BrushInfo"/> collection is being used to represent a <see cref="LinearGradientBrush"/>.
        /// </summary>
        LinearGradient,
        /// <summary>
        /// Indicates the <see cref="BrushInfo"/> collection is being used to represent a <see cref="RadialGradientBrush"/>.
        /// </summary>
        RadialGradient
    }
}
