/*
 * Holds the option values shared by the grid column options descriptions as plain fields behind
 * public properties. Each setter stores the value and then calls MarkDirty with the property's own
 * name, so the inherited Description state is told which properties were assigned. Derived
 * descriptions override Type and add their own properties the same way. The matching metadata
 * classes describe these same property names in a string dictionary.
 */
using Infragistics;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Schedules;
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public abstract class GridColumnOptionsBaseDescription : Description
	{
		/// <summary>
		/// The constructor assigns nothing, so until a setter runs these hold the language
		/// defaults: false, null, or 0.0 for the two font sizes.
		/// </summary>
		private bool _autoSize;
		private string _backgroundColor;
		private string _baseTheme;
		private string _actualBaseTheme;
		private string _buttonDensity;
		private string _actualButtonDensity;
		private string _buttonFontFamily;
		private double _buttonFontSize;
		private string _buttonFontStyle;
		private string _buttonFontWeight;
		private DataGridColumnDescription _column;
		private string _density;
		private string _actualDensity;
		private string _labelFontFamily;
		private double _labelFontSize;
		private string _labelFontStyle;
		private string _labelFontWeight;
		private string _textColor;

		/// <summary>
		/// Virtual, so each derived description returns its own name. The string matches the key
		/// its metadata class passes to context.Register, which here is GridColumnOptionsBase.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "GridColumnOptionsBase";
			}
		}
		public GridColumnOptionsBaseDescription()
			: base()
		{
		}
		/// <summary>
		/// ClientName carries the lower camel form of the property name. The setter has no equality
		/// check, so assigning the current value again still calls MarkDirty.
		/// </summary>
		[ClientName("autoSize")]
		public bool AutoSize
		{
			get
			{
				return _autoSize;
			}
			set
			{
				_autoSize = value;
				MarkDirty("AutoSize");
			}
		}

		[ClientName("backgroundColor")]
		public string BackgroundColor
		{
			get
			{
				return _backgroundColor;
			}
			set
			{
				_backgroundColor = value;
				MarkDirty("BackgroundColor");
			}
		}

		[ClientName("baseTheme")]
		public string BaseTheme
		{
			get
			{
				return _baseTheme;
			}
			set
			{
				_baseTheme = value;
				MarkDirty("BaseTheme");
			}
		}

		/// <summary>
		/// Stored independently of BaseTheme: neither setter reads or changes the other field. The
		/// same holds for the ButtonDensity and Density pairs below.
		/// </summary>
		[ClientName("actualBaseTheme")]
		public string ActualBaseTheme
		{
			get
			{
				return _actualBaseTheme;
			}
			set
			{
				_actualBaseTheme = value;
				MarkDirty("ActualBaseTheme");
			}
		}

		[ClientName("buttonDensity")]
		public string ButtonDensity
		{
			get
			{
				return _buttonDensity;
			}
			set
			{
				_buttonDensity = value;
				MarkDirty("ButtonDensity");
			}
		}

		[ClientName("actualButtonDensity")]
		public string ActualButtonDensity
		{
			get
			{
				return _actualButtonDensity;
			}
			set
			{
				_actualButtonDensity = value;
				MarkDirty("ActualButtonDensity");
			}
		}

/// <summary>
/// The font properties carry NativeProperty in addition to ClientName. Their metadata entries are
/// the only ones in the base table with a parenthesised mapping list.
/// </summary>
[NativeProperty]
		[ClientName("buttonFontFamily")]
		public string ButtonFontFamily
		{
			get
			{
				return _buttonFontFamily;
			}
			set
			{
				_buttonFontFamily = value;
				MarkDirty("ButtonFontFamily");
			}
		}

[NativeProperty]
		[ClientName("buttonFontSize")]
		public double ButtonFontSize
		{
			get
			{
				return _buttonFontSize;
			}
			set
			{
				_buttonFontSize = value;
				MarkDirty("ButtonFontSize");
			}
		}

[NativeProperty]
		[ClientName("buttonFontStyle")]
		public string ButtonFontStyle
		{
			get
			{
				return _buttonFontStyle;
			}
			set
			{
				_buttonFontStyle = value;
				MarkDirty("ButtonFontStyle");
			}
		}

[NativeProperty]
		[ClientName("buttonFontWeight")]
		public string ButtonFontWeight
		{
			get
			{
				return _buttonFontWeight;
			}
			set
			{
				_buttonFontWeight = value;
				MarkDirty("ButtonFontWeight");
			}
		}

		/// <summary>
		/// Holds a reference to another description, typed ExportedType:DataGridColumn in the
		/// metadata. The base metadata class registers DataGridColumnDescriptionMetadata alongside
		/// its own table.
		/// </summary>
		[ClientName("column")]
		public DataGridColumnDescription Column
		{
			get
			{
				return _column;
			}
			set
			{
				_column = value;
				MarkDirty("Column");
			}
		}

		[ClientName("density")]
		public string Density
		{
			get
			{
				return _density;
			}
			set
			{
				_density = value;
				MarkDirty("Density");
			}
		}

		[ClientName("actualDensity")]
		public string ActualDensity
		{
			get
			{
				return _actualDensity;
			}
			set
			{
				_actualDensity = value;
				MarkDirty("ActualDensity");
			}
		}

[NativeProperty]
		[ClientName("labelFontFamily")]
		public string LabelFontFamily
		{
			get
			{
				return _labelFontFamily;
			}
			set
			{
				_labelFontFamily = value;
				MarkDirty("LabelFontFamily");
			}
		}

[NativeProperty]
		[ClientName("labelFontSize")]
		public double LabelFontSize
		{
			get
			{
				return _labelFontSize;
			}
			set
			{
				_labelFontSize = value;
				MarkDirty("LabelFontSize");
			}
		}

[NativeProperty]
		[ClientName("labelFontStyle")]
		public string LabelFontStyle
		{
			get
			{
				return _labelFontStyle;
			}
			set
			{
				_labelFontStyle = value;
				MarkDirty("LabelFontStyle");
			}
		}

[NativeProperty]
		[ClientName("labelFontWeight")]
		public string LabelFontWeight
		{
			get
			{
				return _labelFontWeight;
			}
			set
			{
				_labelFontWeight = value;
				MarkDirty("LabelFontWeight");
			}
		}

		[ClientName("textColor")]
		public string TextColor
		{
			get
			{
				return _textColor;
			}
			set
			{
				_textColor = value;
				MarkDirty("TextColor");
			}
		}
	}
}
