/*
 * Describes align-linear-graph-label event arguments with the inherited format-label properties
 * only. Its Type string is the key used by its metadata registration.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using System.Windows;
    using Infragistics;
    using Infragistics.Shared;

    using Infragistics.Controls.Charts;

    using Infragistics.Controls.Charts;
    using Infragistics;
    using Infragistics.Description;
using System.Runtime.CompilerServices;

#pragma warning disable 436


    [DontHide]
    [DontObfuscate]
	public class AlignLinearGraphLabelEventArgsDescription : FormatLinearGraphLabelEventArgsDescription
	{
        public override string Type
            { get { return "AlignLinearGraphLabelEventArgs"; } }
        public AlignLinearGraphLabelEventArgsDescription()
        : base()
        {
        
        }
	}
}
