/*
 * Grid row description that only overrides Type to return "WebGridRow", the name its metadata
 * registers under.
 */
using Infragistics.Controls.Description;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebGridRowDescription : WebRowDirectiveDescription
    {
        public override string Type => "WebGridRow";
    }
}
