/*
 * Defines a contract for adding rectangles with a bool result and clearing them.
 */
using System.Windows;

namespace Infragistics.Controls.Charts.Util
{
    internal interface IDetectsCollisions
    {
        bool TryAdd(Rect rc);
        void Clear();
    }
}
