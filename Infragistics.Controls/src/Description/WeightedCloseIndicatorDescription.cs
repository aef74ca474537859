using Infragistics.Serialization;
using Infragistics.Controls.Charts;
using Infragistics.Shared.Serialization;
using Infragistics.Controls;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Description;
using Infragistics.Controls.Charts.Resizing;
using Infragistics.Controls.Charts.Util;
using Infragistics.Controls.Charts.Services;
using System.Windows;

namespace Infragistics.Controls.Description {
	/// <summary>
	/// Description class
	/// Returns the type label "WeightedCloseIndicator"
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WeightedCloseIndicatorDescription: ItemwiseStrategyBasedIndicatorDescription {
		
		/// <summary>
		/// Returns the type label "WeightedCloseIndicator"
		/// </summary>
		public override string Type { 
			get {
				return "WeightedCloseIndicator";
			}
		}


		/// <summary>
		/// Constructor creating an instance of WeightedCloseIndicatorDescription wrapping a WeightedCloseIndicator control.
		/// </summary>
		public WeightedCloseIndicatorDescription() {
			
		}

	}
}
