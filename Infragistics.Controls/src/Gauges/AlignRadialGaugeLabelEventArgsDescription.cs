/*
 * Describes align-radial-gauge-label event arguments with the inherited format-label properties
 * only. Its Type string is the key its metadata registers under.
 */
namespace Infragistics.Controls.Gauges
{
    using System;
    using System.Windows;
    using Infragistics;
    using Infragistics.Shared;

    using Infragistics.Controls.Gauges;

    using Infragistics.Controls.Charts;
    using Infragistics;
    using Infragistics.Description;
using System.Runtime.CompilerServices;

#pragma warning disable 436


    [DontHide]
    [DontObfuscate]
	public class AlignRadialGaugeLabelEventArgsDescription : FormatRadialGaugeLabelEventArgsDescription
	{
        public override string Type
            { get { return "AlignRadialGaugeLabelEventArgs"; } }
        public AlignRadialGaugeLabelEventArgsDescription()
        : base()
        {
        
        }
	}
}
