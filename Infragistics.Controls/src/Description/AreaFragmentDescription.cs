/*
 * Describes an area fragment: a FragmentBaseDescription whose Type is "AreaFragment", with no
 * properties of its own.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate, DontHide]
    public class AreaFragmentDescription : FragmentBaseDescription
    {
        public override string Type => "AreaFragment";
    }
}
