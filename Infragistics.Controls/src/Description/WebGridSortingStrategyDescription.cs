/*
 * Sorting strategy description with no settable members, exposing only its Type name.
 */
using System;
using System.Dynamic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public partial class WebGridSortingStrategyDescription : Infragistics.Description
    {
        /// <summary>
        /// Same string as the key used for its metadata registration.
        /// </summary>
        public virtual string Type { get { return "WebGridSortingStrategy"; } }
    }
}
