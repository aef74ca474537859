/*
 * Declares a source of ScrollInfo and enums for scroll amounts, bar visibility, orientation and
 * touch action. It also declares an adapter through which code sets a platform scroll bar's range,
 * viewport, value, step sizes, and enabled and visible state, and registers a callback for value
 * changes.
 */
using System;

namespace Infragistics.Controls.Primitives
{
	internal interface IScrollInfoProvider
	{
		ScrollInfo ScrollInfo { get; }
	}

    /// <summary>
    /// Specifies which amount from the scroll to use to update things.
    /// </summary>
    internal enum ScrollInfoAmount
    {
        LargeDecrement,
        SmallDecrement,
        NoAmount,
        LargeIncrement,
        SmallIncrement,
    }
    internal enum ScrollInfoBarVisibility
    {
        Disabled,
        Auto,
        Hidden,
        Visible
    }

    internal enum ScrollInfoOrientation
    {
        Horizontal,
        Vertical
    }
    internal enum ScrollInfoTouchAction
    {
        Drag,
        Click
    }
    internal interface IPlatformScrollBarAdapter
    {
        double GetValue();
        /// <summary>
        /// Sets range, viewport size, value and both step sizes in one call.
        /// </summary>
        void Initialize( double minimum, double maximum, double viewportSize, double value, double largeChange, double smallChange);
        void SetMinimum(double value);
        void SetMaximum(double value);
        void SetViewportSize(double value);
        void SetValue(double value);
        void SetLargeChange(double value);
        void SetSmallChange(double value);
        void SetIsEnabled(bool value);
        void SetIsVisible(bool value);
        void SetOnValueChangeCallback(Action<double> callback);
    }
}
