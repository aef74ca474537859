/*
 * Contract for reporting viewport and window rectangles, plus the effective and main-content
 * viewports.
 */
using System.Runtime.CompilerServices;
using System.Windows;

[SwiftClassBoundInterface]
internal interface IProvidesViewport
{
    void GetViewInfo(out Rect viewportRect, out Rect windowRect);
    Rect GetEffectiveViewport();
    Rect GetMainContentViewport();
}
