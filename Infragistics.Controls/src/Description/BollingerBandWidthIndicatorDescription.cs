/*
 * Adds an integer Period and a double Multiplier to the strategy-based indicator description. Each
 * setter calls MarkDirty with its metadata key, and Type reports "BollingerBandWidthIndicator".
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace Infragistics.Controls.Description
{
	[DontHide]
    [DontObfuscate]
    public class BollingerBandWidthIndicatorDescription : StrategyBasedIndicatorDescription 
    {
		/// <summary>
		/// The explicit 0 initializers match the defaults, so an unset Period and an unset
		/// Multiplier both read as 0.
		/// </summary>
		private
		int _period = 0;
		[ClientName("period")]
		public
		int Period
		{
			get
			{
				return this._period;
			}
			set
			{
				this._period = value;
				MarkDirty("Period");
			}
		}
		private
		double _multiplier = 0;
		[ClientName("multiplier")]
		public
		double Multiplier
		{
			get
			{
				return this._multiplier;
			}
			set
			{
				this._multiplier = value;
				MarkDirty("Multiplier");
			}
		}
		public
		override string Type
		{
			get
			{
				return "BollingerBandWidthIndicator";
			}
		}

		public BollingerBandWidthIndicatorDescription() : base()
		    {
		    } // constructor
    } // BollingerBandWidthIndicatorDescription
} // Infragistics.Controls.Description
