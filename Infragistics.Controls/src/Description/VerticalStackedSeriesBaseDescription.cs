using System;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Schedules;
using Infragistics.Windows.Helpers;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	///	Provides a description of a VerticalStackedSeriesBase for serialization
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public abstract partial class VerticalStackedSeriesBaseDescription : StackedSeriesBaseDescription
	{
		private string _xAxisRef;
		private string _yAxisRef;

		public override string Type
		{
			get { return "VerticalStackedSeriesBase"; }
		}

		/// <summary>
		/// Gets / sets the value of the XAxisRef property
		/// </summary>
		[ClientName("xAxisRef")]
		public string XAxisRef
		{
			get
			{
				return _xAxisRef;
			}
			set
			{
				_xAxisRef = value;
				this.MarkDirty("XAxisRef");
			}
		}

		/// <summary>
		/// Gets / sets the value of the YAxisRef property
		/// </summary>
		[ClientName("yAxisRef")]
		public string YAxisRef
		{
			get
			{
				return _yAxisRef;
			}
			set
			{
				_yAxisRef = value;
				this.MarkDirty("YAxisRef");
			}
		}
	}
}
