using Infragistics.Controls.Charts;
using Infragistics.Shared.Serialization;
using Infragistics.Serialization;
using Infragistics.Controls.Description;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts.Services;
using Infragistics.Controls.Charts.Resizing;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Description {
	/// <summary>
	/// Returns the type label "VerticalAnchoredCategorySeries"
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public abstract class VerticalAnchoredCategorySeriesDescription: AnchoredCategorySeriesDescription {
		
		/// <summary>
		/// Returns the type label "VerticalAnchoredCategorySeries"
		/// </summary>
		public override string Type { 
			get {
				return "VerticalAnchoredCategorySeries";
			}
		}

		/// <summary>
		/// Constructor creating an instance of VerticalAnchoredCategorySeriesDescription wrapping a VerticalAnchoredCategorySeries control.
		/// </summary>
		public VerticalAnchoredCategorySeriesDescription() {
		}

		private string _xAxisRef;
		/// <summary>
		/// Gets or sets the XAxisRef.
		/// </summary>
		[ClientName("xAxisRef")]
		public string XAxisRef {
			get {
				return _xAxisRef;
			}
			set {
				this._xAxisRef = value;
				MarkDirty("XAxisRef");
			}
		}
		

		private string _yAxisRef;
		/// <summary>
		/// Gets or sets the YAxisRef.
		/// </summary>
		[ClientName("yAxisRef")]
		public string YAxisRef {
			get {
				return _yAxisRef;
			}
			set {
				this._yAxisRef = value;
				MarkDirty("YAxisRef");
			}
		}
	}
	
}
