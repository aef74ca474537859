/*
 * Holds three integers, v0 to v2, readable anywhere but settable only within this assembly.
 */
namespace Infragistics.Silverlight
{
    public class Triangle
    {
        public int v0 { get; internal set; }
        public int v1 { get; internal set; }
        public int v2 { get; internal set; }
    }
}
