using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Represents the description class for "WebGridPinningActions".
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebGridPinningActionsDescription : WebGridActionsBaseDirectiveDescription
    {
        public override string Type => "WebGridPinningActions";
    }
}
