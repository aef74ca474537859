/*
 * Abstract description base for polar style event arguments. It only overrides Type, and because
 * it is abstract, its metadata class registers a table but no constructor.
 */
using Infragistics.Controls.Charts;
using Infragistics.Controls.Link;
using System;
using System.Web;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
	public abstract class AssigningPolarStyleEventArgsBaseDescription : AssigningSeriesStyleEventArgsBaseDescription
	{
        public override string Type
        {
            get { return "AssigningPolarStyleEventArgsBase"; }
        }
	}
}
