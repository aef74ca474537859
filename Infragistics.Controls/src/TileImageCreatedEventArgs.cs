/*
 * Carries one tile's image bytes with its Z, X and Y values and URL, all settable only within this
 * assembly.
 */
using System;

namespace Infragistics.Controls
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class TileImageCreatedEventArgs : EventArgs
    {
        public byte[] ImageData { get; internal set; }
        public int Z { get; internal set; }
        public int X { get; internal set; }
        public int Y { get; internal set; }
        public string Url { get; internal set; }
    }
}
