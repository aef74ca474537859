/*
 * Adds six doubles to the tile image data: global minimum and maximum values, plus a longitude and
 * latitude paired with each, all settable only within this assembly.
 */
namespace Infragistics.Controls
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class HeatTileImageCreatedEventArgs : TileImageCreatedEventArgs
    {
        public double GlobalMinimumValue { get; internal set; }
        public double GlobalMaximumValue { get; internal set; }
        public double GlobalMaximumValueLongitude { get; internal set; }
        public double GlobalMaximumValueLatitude { get; internal set; }
        public double GlobalMinimumValueLongitude { get; internal set; }
        public double GlobalMinimumValueLatitude { get; internal set; }
    }
}
