using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Resizing;
using Infragistics.Controls.Charts.Util;
using Infragistics.Shared.Serialization;
using System.Windows;
using Infragistics.Serialization;
using Infragistics.Controls.Description;
using System;
using Infragistics.Controls.Charts.Services;

namespace Infragistics.Controls.Description {
	/// <summary>
	/// Description class
	/// Returns the type label "UltimateOscillatorIndicator"
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class UltimateOscillatorIndicatorDescription: StrategyBasedIndicatorDescription {
		
		/// <summary>
		/// Returns the type label "UltimateOscillatorIndicator"
		/// </summary>
		public override string Type { 
			get {
				return "UltimateOscillatorIndicator";
			}
		}


		/// <summary>
		/// Constructor creating an instance of UltimateOscillatorIndicatorDescription wrapping a UltimateOscillatorIndicator control.
		/// </summary>
		public UltimateOscillatorIndicatorDescription() {
			
		}

	}
}
