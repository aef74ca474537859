/*
 * Holds one formatted number: the input, its scaled value, whole and fraction text, the scale used
 * and the precision found. The constructor's NaN Number and N/A Text describe an entry that could
 * not be formatted.
 */
namespace Infragistics.Controls.Charts
{
	[WidgetModule("xamDataChart")]
	internal class DataAbbreviation
	{
		public double OriginalNumber { get; set; }

		public string Text { get; set; }
		public string OriginalText { get; set; }

		public double Number { get; set; }
		public string Fraction { get; set; }
		public string WholeNumber { get; set; }
		public double NumberInteger { get; set; }
		public double NumberFraction { get; set; }

		public DataAbbreviationMode Mode { get; set; }
		public string Symbol { get; set; }
		public double Multiplier { get; set; }
		public int PrecisionMin { get; set; }
		public int PrecisionMax { get; set; }

		public DataAbbreviation()
		{
			Mode = DataAbbreviationMode.None;
			Multiplier = 1;
			Symbol = "";
			Fraction = "";
			Text = "N/A";
			OriginalNumber = double.NaN;
			PrecisionMin = 5;
			PrecisionMax = -5;
			Number = double.NaN;
		}

		/// <summary>
		/// Format sets Number only for finite inputs, so default entries report false here and are
		/// skipped by AbbreviateTo's second pass.
		/// </summary>
		public bool IsValid()
		{
			return !double.IsNaN(Number) && !double.IsInfinity(Number);
		}
	}
}
