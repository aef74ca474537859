/*
 * Maps an exact, possibly fractional axis index to a DateTime.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using Infragistics.Collections;
    using System.Windows;

    internal interface IOrdinalAxis
    {
        DateTime GetDateTime(double exactIndex);
    }
}
