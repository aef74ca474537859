/*
 * Describes an absolute volume oscillator indicator as a plain settable object. Its Type string,
 * "AbsoluteVolumeOscillatorIndicator", is the same key its metadata class registers under. Each of
 * its two period properties keeps its value in a private field and reports the property's name
 * through MarkDirty on every write.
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
	public class AbsoluteVolumeOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
	{
        private int _shortPeriod;
        private int _longPeriod;
        public override string Type
            { get { return "AbsoluteVolumeOscillatorIndicator"; } }
        public AbsoluteVolumeOscillatorIndicatorDescription()
        : base()
        {
        
        }
        [ClientName("shortPeriod")]
        public int ShortPeriod
        { 
            get { return this._shortPeriod; } 
            // No range check is made, so zero or negative periods are stored as given, and writing
            // the current value again still calls MarkDirty.
            set { this._shortPeriod = value; this.MarkDirty("ShortPeriod"); }
        }
    
        [ClientName("longPeriod")]
        public int LongPeriod
        { 
            get { return this._longPeriod; } 
            set { this._longPeriod = value; this.MarkDirty("LongPeriod"); }
        }
    
	}
}
