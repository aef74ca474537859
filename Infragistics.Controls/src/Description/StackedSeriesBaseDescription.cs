using System;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Schedules;
using Infragistics.Windows.Helpers;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	///	Provides a description of a StackedSeriesBase for serialization
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public abstract partial class StackedSeriesBaseDescription : CategorySeriesDescription
	{
		private StackedFragmentSeriesDescription[] _series;
		private bool _autoGenerateSeries;
		private bool _reverseLegendOrder;
		private string _seriesCreated;

		public override string Type
		{
			get { return "StackedSeriesBase"; }
		}

		/// <summary>
		/// Gets / sets the value of the Series property
		/// </summary>
		[ClientName("series")]
		public StackedFragmentSeriesDescription[] Series
		{
			get
			{
				return _series;
			}
			set
			{
				_series = value;
				this.MarkDirty("Series");
			}
		}

		/// <summary>
		/// Gets / sets the value of the AutoGenerateSeries property
		/// </summary>
		[ClientName("autoGenerateSeries")]
		public bool AutoGenerateSeries
		{
			get
			{
				return _autoGenerateSeries;
			}
			set
			{
				_autoGenerateSeries = value;
				this.MarkDirty("AutoGenerateSeries");
			}
		}

		/// <summary>
		/// Gets / sets the value of the ReverseLegendOrder property
		/// </summary>
		[ClientName("reverseLegendOrder")]
		public bool ReverseLegendOrder
		{
			get
			{
				return _reverseLegendOrder;
			}
			set
			{
				_reverseLegendOrder = value;
				this.MarkDirty("ReverseLegendOrder");
			}
		}

		/// <summary>
		/// Gets / sets the value of the SeriesCreatedRef property
		/// </summary>
		[ClientName("seriesCreatedRef")]
		[NativeProperty]
		public string SeriesCreatedRef
		{
			get
			{
				return _seriesCreated;
			}
			set
			{
				_seriesCreated = value;
				this.MarkDirty("SeriesCreatedRef");
			}
		}
	}
}
