/*
 * Holds three integer settings for a FullStochasticOscillatorIndicator description on top of the
 * StrategyBasedIndicatorDescription base. Each setter stores the value and then calls MarkDirty
 * with the property's own name, which is the same key that
 * FullStochasticOscillatorIndicatorDescriptionMetadata fills in.
 */
using Infragistics;
using System;
using System.Windows;

namespace Infragistics.Controls.Description 
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class FullStochasticOscillatorIndicatorDescription : Infragistics.Controls.Description.StrategyBasedIndicatorDescription
    {
			int _period;
			int _smoothingPeriod;
			int _triggerPeriod;

        /// <summary>
        /// This string is the same one the metadata class passes as the registration key.
        /// </summary>
        public override string Type { get { return "FullStochasticOscillatorIndicator"; } }
        public FullStochasticOscillatorIndicatorDescription () { }
			
		[System.Runtime.CompilerServices.ClientName("period")]
        public int Period {
            get { return _period; }
            // MarkDirty runs on every assignment, even when the new value equals the old one.
            set { _period = value; MarkDirty ("Period"); }
        }
		
		[System.Runtime.CompilerServices.ClientName("smoothingPeriod")]
        public int SmoothingPeriod {
            get { return _smoothingPeriod; }
            set { _smoothingPeriod = value; MarkDirty ("SmoothingPeriod"); }
        }
		
		[System.Runtime.CompilerServices.ClientName("triggerPeriod")]
        public int TriggerPeriod {
            get { return _triggerPeriod; }
            set { _triggerPeriod = value; MarkDirty ("TriggerPeriod"); }
        }
	}
}
