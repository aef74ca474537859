/*
 * Adds a single Period setting to the strategy-based indicator description and reports
 * "SlowStochasticOscillatorIndicator" as its Type.
 */
using System;
using System.Windows;
using System.ComponentModel;
using Infragistics.Web.Design;
using Infragistics.Win.DataVisualization;
using Infragistics.Web.ClientSerialization;
using Infragistics.Win;
namespace Infragistics.Controls.Description
{
	[global::System.Runtime.CompilerServices.DontHide]
	[global::System.Runtime.CompilerServices.DontObfuscate]
	public class SlowStochasticOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
	{
		public override string Type
		{
			get
			{
				return "SlowStochasticOscillatorIndicator";
			}
		}
		/// <summary>
		/// An int with no range check; it reads as 0 until set, and every set calls MarkDirty with
		/// "Period".
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientName("period")]
		public System.Int32 Period
		{
			get
			{
				return _period;
			}
			set
			{
				_period = value;
				this.MarkDirty("Period");
			}
		}
		#region Members
		private int _period;
		#endregion
	}
}
