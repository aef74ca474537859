/*
 * Lists scatter shape kinds; Unknown, the zero value, is the default.
 */
namespace Infragistics.Controls.Charts.DataAdapters.Rules
{
    internal enum ScatterType
    {
        Unknown,
        Polyline,
        Polygon,
        Point,
        BreakEven
    }
}
