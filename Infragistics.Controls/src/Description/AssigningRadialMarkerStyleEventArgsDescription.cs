/*
 * Describes radial marker style event arguments. It derives from the radial style base description
 * and only overrides Type with its fixed name.
 */
using Infragistics.Controls.Charts;
using Infragistics.Controls.Link;
using System;
using System.Web;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
	public class AssigningRadialMarkerStyleEventArgsDescription : AssigningRadialStyleEventArgsBaseDescription
	{
        public override string Type
        {
            get { return "AssigningRadialMarkerStyleEventArgs"; }
        }
	}
}
