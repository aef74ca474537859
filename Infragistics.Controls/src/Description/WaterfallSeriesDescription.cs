using Infragistics.Controls.Charts;
using Infragistics.Serialization;
using Infragistics.Shared.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Description;
using Infragistics.Controls.Charts.Resizing;
using Infragistics.Controls.Charts.Util;
using Infragistics.Controls.Charts.Services;

namespace Infragistics.Controls.Description {
	/// <summary>
	/// Description class
	/// Returns the type label "WaterfallSeries"
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WaterfallSeriesDescription: HorizontalAnchoredCategorySeriesDescription {			
		/// <summary>
		/// Returns the type label "WaterfallSeries"
		/// </summary>
		public override string Type { 
			get {
				return "WaterfallSeries";
			}
		}

		/// <summary>
		/// Constructor creating an instance of WaterfallSeriesDescription wrapping a WaterfallSeries control.
		/// </summary>
		public WaterfallSeriesDescription() {
		}

		private string _negativeBrush;
		/// <summary>
		/// Gets or sets the NegativeBrush.
		/// </summary>
		[ClientName("negativeBrush")]
		public string NegativeBrush {
			get {
				return _negativeBrush;
			}
			set {
				this._negativeBrush = value;
				MarkDirty("NegativeBrush");
			}
		}
		

		private double _radiusX;
		/// <summary>
		/// Gets or sets the RadiusX.
		/// </summary>
		[ClientName("radiusX")]
		public double RadiusX {
			get {
				return _radiusX;
			}
			set {
				this._radiusX = value;
				MarkDirty("RadiusX");
			}
		}
		

		private double _radiusY;
		/// <summary>
		/// Gets or sets the RadiusY.
		/// </summary>
		[ClientName("radiusY")]
		public double RadiusY {
			get {
				return _radiusY;
			}
			set {
				this._radiusY = value;
				MarkDirty("RadiusY");
			}
		}
		

		private string _negativeOutline;
		/// <summary>
		/// Gets or sets the NegativeOutline.
		/// </summary>
		[ClientName("negativeOutline")]
		public string NegativeOutline {
			get {
				return _negativeOutline;
			}
			set {
				this._negativeOutline = value;
				MarkDirty("NegativeOutline");
			}
		}
	}
}
