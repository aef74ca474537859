/*
 * Carries the Z, X and Y integers for a zoom change; only this assembly sets them.
 */
using System;

namespace Infragistics.Controls
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class TileImageZoomChangingEventArgs : EventArgs
    {
        public int Z { get; internal set; }
        public int X { get; internal set; }
        public int Y { get; internal set; }
    }
}
