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
	/// Returns the type label "TypicalPriceIndicator"
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class TypicalPriceIndicatorDescription: StrategyBasedIndicatorDescription {
		
		/// <summary>
		/// Returns the type label "TypicalPriceIndicator"
		/// </summary>
		public override string Type { 
			get {
				return "TypicalPriceIndicator";
			}
		}


		/// <summary>
		/// Constructor creating an instance of TypicalPriceIndicatorDescription wrapping a TypicalPriceIndicator control.
		/// </summary>
		public TypicalPriceIndicatorDescription() {
			
		}

	}
}
