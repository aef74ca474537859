/*
 * Holds read-write values for polar and radial drawing: minimum and maximum length and angle, a
 * center point, a crossing angle in radians and an effective maximum.
 */
namespace Infragistics.Controls.Charts
{
    using Infragistics.Collections;
    using System.Windows;

    internal interface IPolarRadialRenderingParameters
    {
        double MinLength { get; set; }
        double MaxLength { get; set; }
        Point Center { get; set; }
        double MinAngle { get; set; }
        double MaxAngle { get; set; }
        double CrossingAngleRadians { get; set; }
        double EffectiveMaximum { get; set; }

    }
}
