/*
 * Turns numbers into short labels by dividing each value by a scale from a fixed table and
 * formatting the quotient with a bounded number of fraction digits. AbbreviateMultiple is the
 * entry point: it builds the table, resolves the mode and sends the values down one of three
 * paths: unscaled, one scale per value, or one shared scale. Format does the per-value work with
 * help from GetFraction, GetWholeNumber and GetDecimalSymbol. Non-finite inputs come back as
 * default entries reading N/A.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Charts
{
	[WidgetIgnore]
	[WidgetModule("xamDataChart")]
	internal static class DataAbbreviator
	{
		/// <summary>
		/// Ordered from largest multiplier to smallest, with None last; GetAbbreviationMode relies
		/// on that order. Both fields stay null until Initalize runs, and GetMultiplier and
		/// GetSymbol read Lookup without checking.
		/// </summary>
		private static List<DataAbbreviation> KnownAbbreviations;
		private static Dictionary<DataAbbreviationMode, DataAbbreviation> Lookup;

		private static Dictionary<int, BindingFormatter> _fractionExtractionFormatters = new Dictionary<int, BindingFormatter>();

		/// <summary>
		/// Returns only the fraction digits as text, padded toward minDigits and cut to maxDigits;
		/// -1 skips either step. Example: 2.5 with bounds 2 and 4 formats to 2.5, keeps 5 and pads
		/// it to 500.
		/// </summary>
		internal static string GetFraction(double number, int minDigits, int maxDigits)
		{
			if (!_fractionExtractionFormatters.ContainsKey(maxDigits))
			{
				var formatter = new BindingFormatter();
				formatter.FormatString = "{0}";
				formatter.FormatSpecifiers = new object[] { 
					new NumberFormatSpecifier() 
					{ 
						Locale = "en-US", 
						UseGrouping = false, 
						MaximumFractionDigits = maxDigits 
					}
				};

				_fractionExtractionFormatters[maxDigits] = formatter;
			}

			string sn = _fractionExtractionFormatters[maxDigits].Format(number);

			if (sn.Contains(","))
				sn = sn.Split(',')[1];
			else if (sn.Contains("."))
				sn = sn.Split('.')[1];
			else
				sn = "";

			if (minDigits != -1 && sn.Length < minDigits)
			{
				sn = sn.PadRight(sn.Length + minDigits , '0');
			}

			if (maxDigits != -1 && sn.Length > maxDigits)
			{
				sn = sn.Substring(0, maxDigits);
			}

			return sn;
		}

		/// <summary>
		/// The format call passes no provider, so this reports the current culture's separator.
		/// </summary>
		internal static string GetDecimalSymbol(double number)
		{
			string sn = string.Format("{0:0.0}", number);
			if (sn.Contains(","))
				return ",";

			return ".";
		}

		/// <summary>
		/// Truncates toward zero, so -1.5 gives -1, while the Math.Floor used for NumberInteger in
		/// Format gives -2.
		/// </summary>
		internal static string GetWholeNumber(double number)
		{
			double whole = Math.Truncate(number);
			return string.Format("{0}", whole);
		}

		/// <summary>
		/// Example with bounds -1 and -1 in Statisical mode: 1234567 becomes 1.234567, is rounded
		/// to 1.23 and yields Fraction 23, PrecisionMin 1, PrecisionMax 2 and Text 1.23 with the
		/// culture's separator.
		/// </summary>
		internal static DataAbbreviation Format(double number, int minDigits, int maxDigits, DataAbbreviationMode mode)
		{
			var originalNumber = new DataAbbreviation();
			originalNumber.Mode = mode;
			originalNumber.Multiplier = GetMultiplier(mode);
			originalNumber.Symbol = GetSymbol(mode);

			originalNumber.OriginalNumber = number;
			originalNumber.OriginalText = originalNumber.OriginalNumber.ToString();
			originalNumber.Number = originalNumber.OriginalNumber / originalNumber.Multiplier;

			// must both be set to unlimited, or both floor 2
			if (maxDigits == -1 
				&& mode != DataAbbreviationMode.Unset
				&& mode != DataAbbreviationMode.Independent
				&& mode != DataAbbreviationMode.None
				&& mode != DataAbbreviationMode.Default)
			{
				maxDigits = 2;
				originalNumber.Number = Math.Round(originalNumber.Number, 2);
			}
			else if (maxDigits == -1)
			{
				maxDigits = 5;
				originalNumber.Number = Math.Round(originalNumber.Number, 5);
			}

			var ds = GetDecimalSymbol(originalNumber.Number);

			if (minDigits < 0 && maxDigits < 0)
			{
				originalNumber.NumberInteger = (int)Math.Floor(originalNumber.Number);
				originalNumber.NumberFraction = originalNumber.Number - originalNumber.NumberInteger;
				originalNumber.WholeNumber = GetWholeNumber(originalNumber.Number);
				originalNumber.Fraction = GetFraction(originalNumber.Number, minDigits, maxDigits).TrimEnd('0');
				originalNumber.PrecisionMin = GetPrecisionMin(originalNumber.Fraction);
				originalNumber.PrecisionMax = GetPrecisionMax(originalNumber.Fraction);
				originalNumber.Text = originalNumber.WholeNumber;

				if (!string.IsNullOrEmpty(originalNumber.Fraction))
					originalNumber.Text += ds + originalNumber.Fraction;
			}
			else if (minDigits >= 0)
			{
				// A minimum forces at least that many fraction digits. Example: 2.5 with bounds 2
				// and 4 gets 500 from GetFraction; the length is clamped to max(2, 1) and then
				// min(2, 3), giving Fraction 50, Text 2.50 and both precisions 2.
				if (maxDigits >= minDigits)
				{
					originalNumber.Number = Math.Round(originalNumber.Number, maxDigits);
				}
				originalNumber.NumberInteger = (int)Math.Floor(originalNumber.Number);
				originalNumber.NumberFraction = originalNumber.Number - originalNumber.NumberInteger;
				originalNumber.WholeNumber = GetWholeNumber(originalNumber.Number);
				originalNumber.Fraction = GetFraction(originalNumber.Number, minDigits, maxDigits);
				originalNumber.Text = originalNumber.WholeNumber;
				if (!string.IsNullOrEmpty(originalNumber.Fraction))
				{
					//// clamp to min specified, but not longer than max specified
					int fractionLength = Math.Max(minDigits, originalNumber.Fraction.TrimEnd('0').Length); 
					//// clamp to max specified, but not to shorter than min specified
					fractionLength = Math.Min(fractionLength, originalNumber.Fraction.Length); 
					originalNumber.Fraction = originalNumber.Fraction.Substring(0, fractionLength);
					originalNumber.Text += ds + originalNumber.Fraction;
					originalNumber.PrecisionMin = originalNumber.Fraction.Length;
					originalNumber.PrecisionMax = originalNumber.Fraction.Length;
				}
				else
				{
					// This pair matches what GetPrecisionMin and GetPrecisionMax return for an
					// empty fraction.
					originalNumber.PrecisionMin = 0;
					originalNumber.PrecisionMax = -1;
				}
			}
			else if (maxDigits >= 0)
			{
				// Only a maximum: trailing zeros are dropped so the precisions report only the
				// digits actually needed.
				originalNumber.Number = Math.Round(originalNumber.Number, maxDigits);
				originalNumber.NumberInteger = (int)Math.Floor(originalNumber.Number);
				originalNumber.NumberFraction = originalNumber.Number - originalNumber.NumberInteger;
				originalNumber.WholeNumber = GetWholeNumber(originalNumber.Number);
				originalNumber.Fraction = GetFraction(originalNumber.Number, minDigits, maxDigits).TrimEnd('0');
				originalNumber.PrecisionMin = GetPrecisionMin(originalNumber.Fraction);
				originalNumber.PrecisionMax = GetPrecisionMax(originalNumber.Fraction);
				originalNumber.Text = originalNumber.WholeNumber;

				if (!string.IsNullOrEmpty(originalNumber.Fraction))
					originalNumber.Text += ds + originalNumber.Fraction;
			}

			return originalNumber;
		}

		private static void Log(string message_)
		{
		}

		/// <summary>
		/// Builds the table and lookup on the first call only; Lookup.Add throws if two entries
		/// share a mode.
		/// </summary>
		private static void Initalize()
		{
			if (KnownAbbreviations == null)
			{
				KnownAbbreviations = new List<DataAbbreviation> 
				{
					new DataAbbreviation { Mode =  DataAbbreviationMode.Internalization, Symbol = "Q", Multiplier = 1e+15 },
					new DataAbbreviation { Mode =  DataAbbreviationMode.International, Symbol = "T", Multiplier = 1e+12 },
					new DataAbbreviation { Mode =  DataAbbreviationMode.Financial, Symbol = "B", Multiplier = 1e+09 },
					new DataAbbreviation { Mode =  DataAbbreviationMode.Statisical, Symbol = "M", Multiplier = 1e+06 },
					new DataAbbreviation { Mode =  DataAbbreviationMode.Common, Symbol = "K", Multiplier = 1000 },
					new DataAbbreviation { Mode =  DataAbbreviationMode.None, Symbol = "", Multiplier = 1 }
				};

				Lookup = new Dictionary<DataAbbreviationMode, DataAbbreviation>();
				foreach (var da in KnownAbbreviations)
				{
					Lookup.Add(da.Mode, da);
				}
			}
		}

		/// <summary>
		/// Modes without a table entry, such as Automatic, scale by 1; GetSymbol likewise returns
		/// an empty symbol for them.
		/// </summary>
		internal static double GetMultiplier(DataAbbreviationMode mode)
		{
			if (Lookup.ContainsKey(mode))
			{
				return Lookup[mode].Multiplier;
			}

			return 1;
		}

		internal static string GetSymbol(DataAbbreviationMode mode)
		{
			if (Lookup.ContainsKey(mode))
			{
				return Lookup[mode].Symbol;
			}

			return "";
		}

		internal static DataAbbreviation Abbreviate(double value, DataAbbreviationMode mode, int minDigits, int maxDigits)
		{
			return AbbreviateMultiple(new double[] { value }, mode, minDigits, maxDigits)[0];
		}
		/// <summary>
		/// A minimum above the maximum lifts the maximum, so bounds 2 and -1 become 2 and 2.
		/// Default and Unset act as Automatic, which picks one shared mode from the values.
		/// </summary>
		internal static List<DataAbbreviation> AbbreviateMultiple(double[] values,
			DataAbbreviationMode mode,
			int minDigits = -1,
			int maxDigits = -1
			)
		{
			Initalize();

			if (minDigits > maxDigits)
				maxDigits = minDigits;

			var actualMode = mode;
			if (mode == DataAbbreviationMode.Default || mode == DataAbbreviationMode.Unset)
				actualMode = DataAbbreviationMode.Automatic;

			if (actualMode == DataAbbreviationMode.None)
			{
				return AbbreviateNone(values, minDigits, maxDigits);
			}

			if (actualMode == DataAbbreviationMode.Independent)
			{
				return AbbreviateIndependently(values, minDigits, maxDigits);
			}

			if (actualMode == DataAbbreviationMode.Automatic)
			{
				actualMode = GetSharedAbbreviationMode(values);
			}
			
			if (actualMode == DataAbbreviationMode.None
				|| actualMode == DataAbbreviationMode.Common
				|| actualMode == DataAbbreviationMode.Statisical
				|| actualMode == DataAbbreviationMode.Financial
				|| actualMode == DataAbbreviationMode.International
				|| actualMode == DataAbbreviationMode.Internalization)
			{
				return AbbreviateTo(actualMode, values, minDigits, maxDigits);
			}

			return AbbreviateNone(values, minDigits, maxDigits);
		}


		/// <summary>
		/// Formats every value at one scale and then, if either bound was open, reformats all
		/// entries with the largest precision found so the labels line up. Example in Statisical
		/// mode: 1200000 and 3000000 first give 1.2 (precisions 1, 1) and 3 (0, -1); the second
		/// pass uses 1 and 1 and yields 1.2 and 3.0.
		/// </summary>
		private static List<DataAbbreviation> AbbreviateTo(DataAbbreviationMode mode,
			double[] values,
			int minDigits = -1,
			int maxDigits = -1)
		{
			var abbreviations = new List<DataAbbreviation>();

			for (int i = 0; i < values.Length; i++)
			{
				var value = values[i];
				// Entries kept at their defaults have a NaN Number, so they are skipped when
				// precision is gathered and in the second pass.
				if (double.IsNaN(value) || double.IsInfinity(value) || !Lookup.ContainsKey(mode))
				{
					abbreviations.Add(new DataAbbreviation());
				}
				else
				{
					var original = Format(value, minDigits, maxDigits, mode);
					abbreviations.Add(original);
				}
			}

			var pmin = minDigits;
			var pmax = maxDigits;

			if (pmin < 0 || pmax < 0)
			{
				foreach (var a in abbreviations)
				{
					if (!a.IsValid())
						continue;
					pmin = Math.Max(pmin, a.PrecisionMin);
					pmax = Math.Max(pmax, a.PrecisionMax);
				}

				if (pmax > pmin)
					pmin = pmax;
			}

			for (int i = 0; i < abbreviations.Count; i++)
			{
				if (abbreviations[i].IsValid())
				{
					var a = Format(abbreviations[i].OriginalNumber, pmin, pmax, mode);
					abbreviations[i] = a;
				}
			}
			
			return abbreviations;
		}

		/// <summary>
		/// Picks a scale for each value separately, so 2500 and 2500000 both get Text 2.5, with
		/// symbols K and M.
		/// </summary>
		internal static List<DataAbbreviation> AbbreviateIndependently(double[] values, int minDigits, int maxDigits)
		{
			Initalize();

			var abbreviations = new List<DataAbbreviation>();

			for (int i = 0; i < values.Length; i++)
			{
				var value = values[i];
				if (double.IsNaN(value) || double.IsInfinity(value))
				{
					abbreviations.Add(new DataAbbreviation());
				}
				else
				{
					var mode = GetAbbreviationMode(value);
					var original = Format(value, minDigits, maxDigits, mode);
					abbreviations.Add(original);
				}
			}

			return abbreviations;
		}

		/// <summary>
		/// Unlike AbbreviateTo there is no second pass, so fraction lengths can differ between
		/// entries.
		/// </summary>
		private static List<DataAbbreviation> AbbreviateNone(double[] values, int minDigits = -1, int maxDigits = -1)
		{
			var abbreviations = new List<DataAbbreviation>();
			for (int i = 0; i < values.Length; i++)
			{
				var value = values[i];
				if (double.IsNaN(value) || double.IsInfinity(value))
				{
					abbreviations.Add(new DataAbbreviation());
				}
				else
				{
					var original = Format(value, minDigits, maxDigits, DataAbbreviationMode.None);
					abbreviations.Add(original);

					Log(
						"abbr.N min=" + original.PrecisionMin.ToString() +
						" max=" + original.PrecisionMax.ToString() +
						" abbr=" + original.Text + original.Symbol +
						"         for " + value);
				}
			}

			return abbreviations;
		}

		/// <summary>
		/// Returns the 1-based position of the last non-zero digit after any dot, or -1 if there is
		/// none: 0305 and 0.0305 both give 4.
		/// </summary>
		internal static int GetPrecisionMax(string fromattedNumber)
		{
			var chars = fromattedNumber.ToCharArray();
			if (fromattedNumber.Contains("."))
			{
				chars = fromattedNumber.Split('.')[1].ToCharArray();
			}

			for (int i = chars.Length - 1; i >= 0; i--)
			{
				if (chars[i] != '0')
				{
					return i + 1;
				}
			}

			return -1;
		}

		/// <summary>
		/// Returns the 1-based position of the first non-zero digit, or 0 for empty or all-zero
		/// text: 0305 gives 2.
		/// </summary>
		internal static int GetPrecisionMin(string fromattedNumber)
		{
			var chars = fromattedNumber.ToCharArray();
			if (fromattedNumber.Contains("."))
			{
				chars = fromattedNumber.Split('.')[1].ToCharArray();
			}

			for (int i = 0; i < chars.Length; i++)
			{
				if (chars[i] != '0')
				{
					return i+1;
				}
			}

			return 0;
		}

		/// <summary>
		/// Takes the median scale: each value gets its own mode, the entries are sorted by
		/// multiplier and index floor(n/2) wins. For 500, 2000 and 3000000 the multipliers are 1,
		/// 1000 and 1e6, so Common is chosen. Non-finite values count as multiplier 1.
		/// </summary>
		private static DataAbbreviationMode GetSharedAbbreviationMode(double[] values)
		{
			var abbreviations = AbbreviateIndependently(values, -1, -1);
			abbreviations.Sort(new Comparison<DataAbbreviation>((x, y) =>
			{
				return x.Multiplier < y.Multiplier ? -1 : (x.Multiplier > y.Multiplier ? 1 : 0);
			}));

			var index = (int)Math.Floor(abbreviations.Count / 2.0);

			return abbreviations[index].Mode;
		}

		/// <summary>
		/// Returns the first table entry whose multiplier the magnitude reaches, with the last
		/// entry, None, as the fallback: -4500 gives Common.
		/// </summary>
		private static DataAbbreviationMode GetAbbreviationMode(double number)
		{
			if (double.IsNaN(number) || double.IsInfinity(number))
				return DataAbbreviationMode.None;

			var n = Math.Abs(number);
			for (int i = 0; i < KnownAbbreviations.Count; i++)
			{
				var t = KnownAbbreviations[i];
				if (n >= t.Multiplier || i == KnownAbbreviations.Count - 1)
				{
					return t.Mode;
				}
			}

			return DataAbbreviationMode.None;
		}
	}
}
