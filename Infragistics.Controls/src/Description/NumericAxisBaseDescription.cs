/*
 * Holds the settings of a numeric axis as a flat set of typed properties that concrete axis
 * descriptions inherit. Each property pairs a private field with a setter that stores the value
 * and then calls MarkDirty with the property's C# name, while ClientName carries the camelCase
 * name. User-set values such as MinimumValue and their Actual counterparts are separate fields,
 * and no code links them. The class is abstract, so only subclasses such as
 * NumericRadiusAxisDescription are built, by the lambdas their metadata classes register.
 */
using System.Runtime.CompilerServices;
using System;

namespace Infragistics.Controls.Description
{

    [DontHide]
    [DontObfuscate]
    public abstract class NumericAxisBaseDescription : AxisDescription
    {
        /// <summary>
        /// Returns a fixed name, but NumericRadiusAxisDescription overrides it with
        /// "NumericRadiusAxis", so an instance reports the string of its most derived override.
        /// </summary>
        public override string Type
        {
            get
            {
                return "NumericAxisBase";
            }
        }
#region Members

        /// <summary>
        /// Empty, so every field keeps its language default (null for strings and arrays, 0 for
        /// numbers, false for flags). No setter runs here, so nothing is passed to MarkDirty during
        /// construction.
        /// </summary>
        public NumericAxisBaseDescription()
        {
        }
		#region AutoRangeBufferMode

		/// <summary>
		/// Free-form string: the setter accepts any text, including null or empty, without checking
		/// it.
		/// </summary>
		private string _autoRangeBufferMode;

		[ClientName("autoRangeBufferMode")]
		public string AutoRangeBufferMode { 
			get{ return _autoRangeBufferMode; }
			// The setter never compares against the old value, so assigning the value already held
			// still calls MarkDirty. The same holds for every setter below.
			set { 
				_autoRangeBufferMode = value;
				MarkDirty("AutoRangeBufferMode");
			} 
		}
		#endregion
		#region MinimumValue

		/// <summary>
		/// Stored independently of ActualMinimumValue and ActualVisibleMinimumValue: setting
		/// MinimumValue to 10 leaves both at whatever they held, or 0 if they were never set.
		/// </summary>
		private double _minimumValue;

		[ClientName("minimumValue")]
		public double MinimumValue { 
			get{ return _minimumValue; }
			set { 
				_minimumValue = value;
				MarkDirty("MinimumValue");
			} 
		}
		#endregion
		#region ActualMinimumValue

		private double _actualMinimumValue;

		[ClientName("actualMinimumValue")]
		public double ActualMinimumValue { 
			get{ return _actualMinimumValue; }
			set { 
				_actualMinimumValue = value;
				MarkDirty("ActualMinimumValue");
			} 
		}
		#endregion
		#region ActualVisibleMinimumValue

		private double _actualVisibleMinimumValue;

		[ClientName("actualVisibleMinimumValue")]
		public double ActualVisibleMinimumValue { 
			get{ return _actualVisibleMinimumValue; }
			set { 
				_actualVisibleMinimumValue = value;
				MarkDirty("ActualVisibleMinimumValue");
			} 
		}
		#endregion
		#region MaximumValue

		/// <summary>
		/// No ordering rule against MinimumValue is kept, so MinimumValue 50 with MaximumValue 10
		/// is stored as given.
		/// </summary>
		private double _maximumValue;

		[ClientName("maximumValue")]
		public double MaximumValue { 
			get{ return _maximumValue; }
			set { 
				_maximumValue = value;
				MarkDirty("MaximumValue");
			} 
		}
		#endregion
		#region ActualMaximumValue

		private double _actualMaximumValue;

		[ClientName("actualMaximumValue")]
		public double ActualMaximumValue { 
			get{ return _actualMaximumValue; }
			set { 
				_actualMaximumValue = value;
				MarkDirty("ActualMaximumValue");
			} 
		}
		#endregion
		#region ActualVisibleMaximumValue

		private double _actualVisibleMaximumValue;

		[ClientName("actualVisibleMaximumValue")]
		public double ActualVisibleMaximumValue { 
			get{ return _actualVisibleMaximumValue; }
			set { 
				_actualVisibleMaximumValue = value;
				MarkDirty("ActualVisibleMaximumValue");
			} 
		}
		#endregion
		#region Interval

		/// <summary>
		/// Any double is accepted, including 0, negative numbers and NaN. Setting Interval to 25
		/// changes neither ActualInterval nor MinorInterval.
		/// </summary>
		private double _interval;

		[ClientName("interval")]
		public double Interval { 
			get{ return _interval; }
			set { 
				_interval = value;
				MarkDirty("Interval");
			} 
		}
		#endregion
		#region ActualInterval

		private double _actualInterval;

		[ClientName("actualInterval")]
		public double ActualInterval { 
			get{ return _actualInterval; }
			set { 
				_actualInterval = value;
				MarkDirty("ActualInterval");
			} 
		}
		#endregion
		#region MinorInterval

		private double _minorInterval;

		[ClientName("minorInterval")]
		public double MinorInterval { 
			get{ return _minorInterval; }
			set { 
				_minorInterval = value;
				MarkDirty("MinorInterval");
			} 
		}
		#endregion
		#region ActualMinorInterval

		private double _actualMinorInterval;

		[ClientName("actualMinorInterval")]
		public double ActualMinorInterval { 
			get{ return _actualMinorInterval; }
			set { 
				_actualMinorInterval = value;
				MarkDirty("ActualMinorInterval");
			} 
		}
		#endregion
		#region ReferenceValue

		private double _referenceValue;

		[ClientName("referenceValue")]
		public double ReferenceValue { 
			get{ return _referenceValue; }
			set { 
				_referenceValue = value;
				MarkDirty("ReferenceValue");
			} 
		}
		#endregion
		#region IsLogarithmic

		/// <summary>
		/// IsLogarithmic and ActualIsLogarithmic are separate flags, and setting one never touches
		/// the other.
		/// </summary>
		private bool _isLogarithmic;

		[ClientName("isLogarithmic")]
		public bool IsLogarithmic { 
			get{ return _isLogarithmic; }
			set { 
				_isLogarithmic = value;
				MarkDirty("IsLogarithmic");
			} 
		}
		#endregion
		#region ActualIsLogarithmic

		private bool _actualIsLogarithmic;

		[ClientName("actualIsLogarithmic")]
		public bool ActualIsLogarithmic { 
			get{ return _actualIsLogarithmic; }
			set { 
				_actualIsLogarithmic = value;
				MarkDirty("ActualIsLogarithmic");
			} 
		}
		#endregion
		#region FavorLabellingScaleEnd

		private bool _favorLabellingScaleEnd;

		[ClientName("favorLabellingScaleEnd")]
		public bool FavorLabellingScaleEnd { 
			get{ return _favorLabellingScaleEnd; }
			set { 
				_favorLabellingScaleEnd = value;
				MarkDirty("FavorLabellingScaleEnd");
			} 
		}
		#endregion
		#region LogarithmBase

		/// <summary>
		/// Plain int with no range check, so a base of 0, 1 or a negative number is stored
		/// unchanged.
		/// </summary>
		private int _logarithmBase;

		[ClientName("logarithmBase")]
		public int LogarithmBase { 
			get{ return _logarithmBase; }
			set { 
				_logarithmBase = value;
				MarkDirty("LogarithmBase");
			} 
		}
		#endregion
		#region FormatAbbreviatedLabelRef

		private string _formatAbbreviatedLabelRef;

		[ClientName("formatAbbreviatedLabelRef")]
		public string FormatAbbreviatedLabelRef { 
			get{ return _formatAbbreviatedLabelRef; }
			set { 
				_formatAbbreviatedLabelRef = value;
				MarkDirty("FormatAbbreviatedLabelRef");
			} 
		}
		#endregion
		#region AbbreviatedLabelFormat

		/// <summary>
		/// AbbreviatedLabelFormat and FormatAbbreviatedLabelRef are stored separately, and neither
		/// setter reads the other.
		/// </summary>
		private string _abbreviatedLabelFormat;

		[ClientName("abbreviatedLabelFormat")]
		public string AbbreviatedLabelFormat { 
			get{ return _abbreviatedLabelFormat; }
			set { 
				_abbreviatedLabelFormat = value;
				MarkDirty("AbbreviatedLabelFormat");
			} 
		}
		#endregion
		#region AbbreviatedLabelFormatSpecifiers

		/// <summary>
		/// The setter keeps the array reference it is given. Writing into that array's elements
		/// later does not call MarkDirty; only assigning a new array does.
		/// </summary>
		private FormatSpecifierDescription[] _abbreviatedLabelFormatSpecifiers;

		[ClientName("abbreviatedLabelFormatSpecifiers")]
		public FormatSpecifierDescription[] AbbreviatedLabelFormatSpecifiers { 
			get{ return _abbreviatedLabelFormatSpecifiers; }
			set { 
				_abbreviatedLabelFormatSpecifiers = value;
				MarkDirty("AbbreviatedLabelFormatSpecifiers");
			} 
		}
		#endregion
		#region IsFormattingAbbreviatedLargeNumber

		private bool _isFormattingAbbreviatedLargeNumber;

		[ClientName("isFormattingAbbreviatedLargeNumber")]
		public bool IsFormattingAbbreviatedLargeNumber { 
			get{ return _isFormattingAbbreviatedLargeNumber; }
			set { 
				_isFormattingAbbreviatedLargeNumber = value;
				MarkDirty("IsFormattingAbbreviatedLargeNumber");
			} 
		}
		#endregion
		#region AbbreviateLargeNumbers

		/// <summary>
		/// AbbreviateLargeNumbers and IsFormattingAbbreviatedLargeNumber are independent flags, and
		/// no code ties them together.
		/// </summary>
		private bool _abbreviateLargeNumbers;

		[ClientName("abbreviateLargeNumbers")]
		public bool AbbreviateLargeNumbers { 
			get{ return _abbreviateLargeNumbers; }
			set { 
				_abbreviateLargeNumbers = value;
				MarkDirty("AbbreviateLargeNumbers");
			} 
		}
		#endregion
		#region ActualMinimumValueChangeRef

		/// <summary>
		/// The backing field drops the Ref suffix, but the setter passes the full property name
		/// ActualMinimumValueChangeRef to MarkDirty.
		/// </summary>
		private string _ActualMinimumValueChange;

		/// <summary>
		/// Of this class's properties, only the four ending in ChangeRef carry NativeProperty
		/// besides ClientName.
		/// </summary>
		[ClientName("actualMinimumValueChangeRef")]
		[NativeProperty]
		public string ActualMinimumValueChangeRef { 
			get{ return _ActualMinimumValueChange; }
			set { 
				_ActualMinimumValueChange = value;
				MarkDirty("ActualMinimumValueChangeRef");
			} 
		}
		#endregion
		#region ActualMaximumValueChangeRef

		private string _ActualMaximumValueChange;

		[ClientName("actualMaximumValueChangeRef")]
		[NativeProperty]
		public string ActualMaximumValueChangeRef { 
			get{ return _ActualMaximumValueChange; }
			set { 
				_ActualMaximumValueChange = value;
				MarkDirty("ActualMaximumValueChangeRef");
			} 
		}
		#endregion
		#region ActualIntervalChangeRef

		/// <summary>
		/// Like the other ChangeRef properties, this is a plain string with no check, and assigning
		/// null clears it without error.
		/// </summary>
		private string _ActualIntervalChange;

		[ClientName("actualIntervalChangeRef")]
		[NativeProperty]
		public string ActualIntervalChangeRef { 
			get{ return _ActualIntervalChange; }
			set { 
				_ActualIntervalChange = value;
				MarkDirty("ActualIntervalChangeRef");
			} 
		}
		#endregion
		#region ActualMinorIntervalChangeRef

		private string _ActualMinorIntervalChange;

		[ClientName("actualMinorIntervalChangeRef")]
		[NativeProperty]
		public string ActualMinorIntervalChangeRef { 
			get{ return _ActualMinorIntervalChange; }
			set { 
				_ActualMinorIntervalChange = value;
				MarkDirty("ActualMinorIntervalChangeRef");
			} 
		}
		#endregion

#endregion

    }
}
