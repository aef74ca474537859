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
	/// Returns the type label "WilliamsPercentRIndicator"
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WilliamsPercentRIndicatorDescription: StrategyBasedIndicatorDescription {
		
		/// <summary>
		/// Returns the type label "WilliamsPercentRIndicator"
		/// </summary>
		public override string Type { 
			get {
				return "WilliamsPercentRIndicator";
			}
		}


		/// <summary>
		/// Constructor creating an instance of WilliamsPercentRIndicatorDescription wrapping a WilliamsPercentRIndicator control.
		/// </summary>
		public WilliamsPercentRIndicatorDescription() {
			
		}
		

		private int _period;
		/// <summary>
		/// Gets or sets the Period.
		/// </summary>
		[ClientName("period")]
		public int Period {
			get {
				return _period;
			}
			set {
				this._period = value;
				MarkDirty("Period");
			}
		}
		

	}
}
