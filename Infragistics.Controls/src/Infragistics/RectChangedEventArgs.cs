/*
 * Immutable event data holding a rectangle before and after a change; the constructor fixes both
 * values.
 */
using System;

namespace Infragistics
{
    using System.Windows;

    [System.Runtime.CompilerServices.XamWidget]
    [System.Runtime.CompilerServices.SwiftWidget]
    [System.Runtime.CompilerServices.DartWidget]
    [System.Runtime.CompilerServices.JAVAWidget]
    [System.Runtime.CompilerServices.UwpWidget()]
    [System.Runtime.CompilerServices.WFWidget]
    [System.Runtime.CompilerServices.HybridJavaWidget()]
    public sealed class RectChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Rect is a struct, so both arguments are copied, and later edits to the caller's
        /// variables do not affect this object.
        /// </summary>
        public RectChangedEventArgs(Rect oldRect, Rect newRect)
        {
            this.OldRect = oldRect;
            this.NewRect = newRect;
        }
        
        public Rect OldRect { get; private set; }

        public Rect NewRect { get; private set; }
    }
}
