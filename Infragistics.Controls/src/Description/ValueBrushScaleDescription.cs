using Infragistics.Controls.Charts;
using Infragistics.Shared.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Serialization;
using Infragistics.Controls.Description;
using Infragistics.Controls.Charts.Resizing;
using Infragistics.Controls.Charts.Util;
using System.Windows;
using Infragistics.Controls.Charts.Services;

namespace Infragistics.Controls.Description {
	/// <summary>
	/// Description class
	/// Returns the type label "ValueBrushScale"
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class ValueBrushScaleDescription: BrushScaleDescription {			
		/// <summary>
		/// Returns the type label "ValueBrushScale"
		/// </summary>
		public override string Type { 
			get {
				return "ValueBrushScale";
			}
		}

		/// <summary>
		/// Constructor creating an instance of ValueBrushScaleDescription wrapping a ValueBrushScale control.
		/// </summary>
		public ValueBrushScaleDescription() {
			
		}
		

		private double _minimumValue;
		/// <summary>
		/// Gets or sets the Minimum Value.
		/// </summary>
		[ClientName("minimumValue")]
		public double MinimumValue {
			get {
				return _minimumValue;
			}
			set {
				this._minimumValue = value;
				MarkDirty("MinimumValue");
			}
		}
		

		private double _maximumValue;
		/// <summary>
		/// Gets or sets the Maximum Value.
		/// </summary>
		[ClientName("maximumValue")]
		public double MaximumValue {
			get {
				return _maximumValue;
			}
			set {
				this._maximumValue = value;
				MarkDirty("MaximumValue");
			}
		}
		

		private bool _isLogarithmic;
		/// <summary>
		/// Gets or sets the Is Logarithmic.
		/// </summary>
		[ClientName("isLogarithmic")]
		public bool IsLogarithmic {
			get {
				return _isLogarithmic;
			}
			set {
				this._isLogarithmic = value;
				MarkDirty("IsLogarithmic");
			}
		}
		

		private int _logarithmBase;
		/// <summary>
		/// Gets or sets the Logarithm Base.
		/// </summary>
		[ClientName("logarithmBase")]
		public int LogarithmBase {
			get {
				return _logarithmBase;
			}
			set {
				this._logarithmBase = value;
				MarkDirty("LogarithmBase");
			}
		}
		

	}
}
