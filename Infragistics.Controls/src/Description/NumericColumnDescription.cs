/*
 * Describes a numeric grid column: sign prefixes and suffixes, digit limits, grouping, a format
 * string and specifiers, and a format reference. It also holds editor settings: an editor type, an
 * editor data source given either as a reference string or as a BaseDataSourceDescription, and the
 * text and value field names. Each setter stores its value and calls MarkDirty with the property's
 * C# name. NumericColumnDescriptionMetadata registers a constructor for it under "NumericColumn",
 * the string Type returns.
 */
using System.Runtime.CompilerServices;
using System;

namespace Infragistics.Controls.Description
{

    [DontHide]
    [DontObfuscate]
    public class NumericColumnDescription : DataGridColumnDescription
    {
        /// <summary>
        /// Matches the key that NumericColumnDescriptionMetadata.Register uses for both the
        /// constructor and the metadata, so the two must be changed together.
        /// </summary>
        public override string Type
        {
            get
            {
                return "NumericColumn";
            }
        }
#region Members

        /// <summary>
        /// Empty: strings and objects start null, ints start at 0 and ShowGroupingSeparator starts
        /// false. No MarkDirty call is made.
        /// </summary>
        public NumericColumnDescription()
        {
        }
		#region NegativePrefix

		private string _negativePrefix;

		[ClientName("negativePrefix")]
		public string NegativePrefix { 
			get{ return _negativePrefix; }
			// No setter in this class compares against the old value, so reassigning the same
			// string still calls MarkDirty.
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
		/// No range or ordering rule: MinFractionDigits 3 with MaxFractionDigits 1 is stored as
		/// given.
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
		#region FormatString

		private string _formatString;

		[ClientName("formatString")]
		public string FormatString { 
			get{ return _formatString; }
			set { 
				_formatString = value;
				MarkDirty("FormatString");
			} 
		}
		#endregion
		#region FormatSpecifiers

		/// <summary>
		/// The array reference is kept as passed, and element changes made later are not marked.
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
		#region EditorType

		/// <summary>
		/// Plain string with no check here. The metadata class lists the names Default, Text,
		/// Numeric, Date and Combo for it, but this setter accepts any text.
		/// </summary>
		private string _editorType;

		[ClientName("editorType")]
		public string EditorType { 
			get{ return _editorType; }
			set { 
				_editorType = value;
				MarkDirty("EditorType");
			} 
		}
		#endregion
		#region EditorDataSourceRef

		/// <summary>
		/// EditorDataSourceRef and EditorDataSource are separate fields. Setting one neither clears
		/// nor reads the other, so both can hold values at once.
		/// </summary>
		private string _editorDataSourceRef;

		[ClientName("editorDataSourceRef")]
		public string EditorDataSourceRef { 
			get{ return _editorDataSourceRef; }
			set { 
				_editorDataSourceRef = value;
				MarkDirty("EditorDataSourceRef");
			} 
		}
		#endregion
		#region EditorDataSource

		private BaseDataSourceDescription _editorDataSource;

		[ClientName("editorDataSource")]
		public BaseDataSourceDescription EditorDataSource { 
			get{ return _editorDataSource; }
			set { 
				_editorDataSource = value;
				MarkDirty("EditorDataSource");
			} 
		}
		#endregion
		#region EditorTextField

		/// <summary>
		/// EditorTextField and EditorValueField are only names stored as strings, and nothing here
		/// checks them against EditorDataSource.
		/// </summary>
		private string _editorTextField;

		[ClientName("editorTextField")]
		public string EditorTextField { 
			get{ return _editorTextField; }
			set { 
				_editorTextField = value;
				MarkDirty("EditorTextField");
			} 
		}
		#endregion
		#region EditorValueField

		private string _editorValueField;

		[ClientName("editorValueField")]
		public string EditorValueField { 
			get{ return _editorValueField; }
			set { 
				_editorValueField = value;
				MarkDirty("EditorValueField");
			} 
		}
		#endregion

#endregion

        #region Marshaling Members
		/// <summary>
		/// Fixed private statics; here the alias "NumericColumn" equals the string Type returns.
		/// </summary>
		[DontObfuscate]
        private static bool __canMarshalByValue = true;

		[DontObfuscate]
        private static string __marshalByValueAlias = "NumericColumn";
        #endregion

    }
}
