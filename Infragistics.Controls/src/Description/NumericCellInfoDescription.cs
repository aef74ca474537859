/*
 * Describes one numeric cell value and how it is to be formatted: the number itself, a decimal
 * flag, an override format string, format specifiers, a format reference, sign prefixes and
 * suffixes, digit limits and a grouping switch. Each setter stores its value and then calls
 * MarkDirty with the property's C# name. NumericCellInfoDescriptionMetadata builds instances
 * through its registered constructor, under the same "NumericCellInfo" name that Type returns.
 */
using System.Runtime.CompilerServices;
using System;

namespace Infragistics.Controls.Description
{

    [DontHide]
    [DontObfuscate]
    public class NumericCellInfoDescription : CellInfoDescription
    {
        /// <summary>
        /// Must stay equal to the key used in NumericCellInfoDescriptionMetadata.Register, which
        /// registers both the constructor and the metadata under "NumericCellInfo".
        /// </summary>
        public override string Type
        {
            get
            {
                return "NumericCellInfo";
            }
        }
#region Members

        public NumericCellInfoDescription()
        {
        }
		#region NumericValue

		/// <summary>
		/// NumericValue and HasDecimalValue are set separately: storing 2.5 does not set
		/// HasDecimalValue to true.
		/// </summary>
		private double _numericValue;

		[ClientName("numericValue")]
		public double NumericValue { 
			get{ return _numericValue; }
			// Like every setter here, it calls MarkDirty even when the new value equals the old
			// one.
			set { 
				_numericValue = value;
				MarkDirty("NumericValue");
			} 
		}
		#endregion
		#region HasDecimalValue

		private bool _hasDecimalValue;

		[ClientName("hasDecimalValue")]
		public bool HasDecimalValue { 
			get{ return _hasDecimalValue; }
			set { 
				_hasDecimalValue = value;
				MarkDirty("HasDecimalValue");
			} 
		}
		#endregion
		#region FormatStringOverride

		private string _formatStringOverride;

		[ClientName("formatStringOverride")]
		public string FormatStringOverride { 
			get{ return _formatStringOverride; }
			set { 
				_formatStringOverride = value;
				MarkDirty("FormatStringOverride");
			} 
		}
		#endregion
		#region FormatSpecifiers

		/// <summary>
		/// Holds the caller's array reference. Later changes to its elements are not marked; only
		/// assigning a new array is.
		/// </summary>
		private FormatSpecifierDescription[] _formatSpecifiers;

		[ClientName("formatSpecifiers")]
		public FormatSpecifierDescription[] FormatSpecifiers { 
			get{ return _formatSpecifiers; }
			set { 
				_formatSpecifiers = value;
				MarkDirty("FormatSpecifiers");
			} 
		}
		#endregion
		#region FormatOverrideRef

		private string _formatOverrideRef;

		[ClientName("formatOverrideRef")]
		public string FormatOverrideRef { 
			get{ return _formatOverrideRef; }
			set { 
				_formatOverrideRef = value;
				MarkDirty("FormatOverrideRef");
			} 
		}
		#endregion
		#region NegativePrefix

		/// <summary>
		/// The four prefix and suffix strings are independent, and a null prefix or suffix is
		/// stored as null.
		/// </summary>
		private string _negativePrefix;

		[ClientName("negativePrefix")]
		public string NegativePrefix { 
			get{ return _negativePrefix; }
			set { 
				_negativePrefix = value;
				MarkDirty("NegativePrefix");
			} 
		}
		#endregion
		#region PositivePrefix

		private string _positivePrefix;

		[ClientName("positivePrefix")]
		public string PositivePrefix { 
			get{ return _positivePrefix; }
			set { 
				_positivePrefix = value;
				MarkDirty("PositivePrefix");
			} 
		}
		#endregion
		#region NegativeSuffix

		private string _negativeSuffix;

		[ClientName("negativeSuffix")]
		public string NegativeSuffix { 
			get{ return _negativeSuffix; }
			set { 
				_negativeSuffix = value;
				MarkDirty("NegativeSuffix");
			} 
		}
		#endregion
		#region PositiveSuffix

		private string _positiveSuffix;

		[ClientName("positiveSuffix")]
		public string PositiveSuffix { 
			get{ return _positiveSuffix; }
			set { 
				_positiveSuffix = value;
				MarkDirty("PositiveSuffix");
			} 
		}
		#endregion
		#region MaxFractionDigits

		/// <summary>
		/// No range or ordering check: MaxFractionDigits 2 with MinFractionDigits 4 is stored as
		/// given, and negative values are accepted.
		/// </summary>
		private int _maxFractionDigits;

		[ClientName("maxFractionDigits")]
		public int MaxFractionDigits { 
			get{ return _maxFractionDigits; }
			set { 
				_maxFractionDigits = value;
				MarkDirty("MaxFractionDigits");
			} 
		}
		#endregion
		#region MinFractionDigits

		private int _minFractionDigits;

		[ClientName("minFractionDigits")]
		public int MinFractionDigits { 
			get{ return _minFractionDigits; }
			set { 
				_minFractionDigits = value;
				MarkDirty("MinFractionDigits");
			} 
		}
		#endregion
		#region MinIntegerDigits

		private int _minIntegerDigits;

		[ClientName("minIntegerDigits")]
		public int MinIntegerDigits { 
			get{ return _minIntegerDigits; }
			set { 
				_minIntegerDigits = value;
				MarkDirty("MinIntegerDigits");
			} 
		}
		#endregion
		#region ShowGroupingSeparator

		private bool _showGroupingSeparator;

		[ClientName("showGroupingSeparator")]
		public bool ShowGroupingSeparator { 
			get{ return _showGroupingSeparator; }
			set { 
				_showGroupingSeparator = value;
				MarkDirty("ShowGroupingSeparator");
			} 
		}
		#endregion

#endregion

        #region Marshaling Members
		/// <summary>
		/// Fixed private statics. The alias "NumericCellModel" differs from the "NumericCellInfo"
		/// string that Type returns.
		/// </summary>
		[DontObfuscate]
        private static bool __marshalByValue = true;

		[DontObfuscate]
        private static string __marshalByValueAlias = "NumericCellModel";
        #endregion
    }
}
