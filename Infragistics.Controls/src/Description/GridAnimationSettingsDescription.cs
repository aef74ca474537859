/*
 * A description with no properties of its own, which only reports the GridAnimationSettings type
 * name used as its registration key.
 */
using Infragistics;
using System;
using System.Windows;

namespace Infragistics.Controls.Description 
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class GridAnimationSettingsDescription : Infragistics.Controls.Description.Description
    {
        public virtual string Type { get { return "GridAnimationSettings"; } }
        public GridAnimationSettingsDescription () { }
	}
}
