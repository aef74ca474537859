/*
 * Sets the WPF wait cursor over the whole application while an instance lives. Dispose restores
 * whatever override was there before, so nested instances unwind in order when disposed in
 * reverse.
 */
using System;
using System.Windows.Input;

namespace Tormera.Common.Gui
{
    /// <summary>Shows the wait cursor until disposed.</summary>
    public sealed class CursorHelper : IDisposable
    {
        private readonly Cursor _previous;

        public CursorHelper()
        {
            _previous = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Wait;
        }

        public void Dispose()
        {
            Mouse.OverrideCursor = _previous;
        }
    }
}
