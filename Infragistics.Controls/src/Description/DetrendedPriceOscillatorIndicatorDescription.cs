namespace Infragistics.Controls.Description
{
	[global::System.Runtime.CompilerServices.DontHideAttribute]
	[global::System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class DetrendedPriceOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
	{
		
		public override string Type
		{
			get { return "DetrendedPriceOscillatorIndicator"; }
		}
		public DetrendedPriceOscillatorIndicatorDescription() { }

		int _period = default(int);
		/// <summary>
		/// Gets or sets the number of periods to use as part of the calculation.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("period")]
		public int Period
		{
			get { return _period; }
			set { _period = value; MarkDirty("Period"); }
		}


	}

}
