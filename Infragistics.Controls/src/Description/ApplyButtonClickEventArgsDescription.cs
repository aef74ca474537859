/*
 * Describes apply-button click event arguments. Its single member returns the fixed type name that
 * its metadata class registers under.
 */
using System;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
	public class ApplyButtonClickEventArgsDescription : Description
	{
        public virtual string Type
        {
            get { return "ApplyButtonClickEventArgs"; }
        }
	}
}
