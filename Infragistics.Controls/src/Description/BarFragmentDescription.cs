/*
 * Describes a bar fragment: a ColumnFragmentDescription that inherits RadiusX and RadiusY and
 * whose Type is "BarFragment".
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate, DontHide]
    public class BarFragmentDescription : ColumnFragmentDescription
    {
        public override string Type => "BarFragment";
    }
}
