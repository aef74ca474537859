/*
 * Holds the settable state of a checkbox as a description: theme, colors, widths and radii,
 * identity and accessibility strings, boolean states and a change event reference. Each property
 * is a plain field whose setter stores the value and calls MarkDirty with the property name,
 * without comparing to the old value. Values are neither validated nor linked to each other.
 * Setting Checked does not clear Indeterminate, and the Actual properties are separate fields, not
 * values computed from their plain counterparts. Unlike the other description types alongside it,
 * it has no marshal-by-value fields.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics;
using Infragistics.Controls;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]

	public class CheckboxDescription : Description
	{
		private string _baseTheme;
        private string _uncheckedBackgroundColor;
        /// <summary>
        /// Each Actual field sits beside a plain counterpart and is set on its own; nothing here
        /// copies one into the other.
        /// </summary>
        private string _actualUncheckedBackgroundColor;
        private string _checkedBackgroundColor;
        private string _tickColor;
        private string _actualTickColor;
        private string _uncheckedBorderColor;
        private string _checkedBorderColor;
        private string _actualUncheckedBorderColor;
        private string _actualCheckedBorderColor;
        /// <summary>
        /// Widths and radii are doubles that stay 0 until set. No range is enforced, so a negative
        /// width is stored as given.
        /// </summary>
        private double _borderWidth;
        private double _actualBorderWidth;
        private double _cornerRadius;
        private double _tickStrokeWidth;
        private double _actualTickStrokeWidth;
        private double _actualCornerRadius;
        private string _actualCheckedBackgroundColor;
        private string _inputId;
        private string _id;
        private string _labelId;
        private string _name;
        /// <summary>
        /// Required is an int, not a bool, and the metadata records it as Number:int to match; both
        /// it and TabIndex start at 0.
        /// </summary>
        private int _tabIndex;
        private int _required;
        private string _ariaLabelledBy;
        private string _ariaLabel;
        private string _valueRef;
        /// <summary>
        /// The bool states all start as false, since the constructor sets nothing.
        /// </summary>
        private bool _focused;
        private string _labelPosition;
        private bool _disableRipple;
        private bool _checked;
        private bool _indeterminate;
        private bool _disabled;
        private bool _disableTransitions;
		/// <summary>
		/// Backs ChangeRef; the field name drops the Ref suffix that the property and client name
		/// carry.
		/// </summary>
		private string _change;
        /// <summary>
        /// Returns Checkbox, the key CheckboxDescriptionMetadata registers this type under.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "Checkbox";
            }
        }

        
        /// <summary>
        /// Leaves every field at its default: null strings, 0 numbers and false flags.
        /// </summary>
        public CheckboxDescription()
        { 
        }

		/// <summary>
		/// The metadata lists seven theme names for BaseTheme, but the setter accepts any string,
		/// including null.
		/// </summary>
		[ClientName("baseTheme")]
		public string BaseTheme
		{
			get
			{
				return this._baseTheme;
			}
			set
			{
				this._baseTheme = value;
				this.MarkDirty("BaseTheme");
			}
		}

		/// <summary>
		/// Colors are kept as strings, and the metadata types each color property as Brush.
		/// </summary>
		[ClientName("uncheckedBackgroundColor")]
		public string UncheckedBackgroundColor
		{
			get
			{
				return _uncheckedBackgroundColor;
			}
			set
			{
				_uncheckedBackgroundColor = value;
				this.MarkDirty("UncheckedBackgroundColor");
			}
		}

		[ClientName("actualUncheckedBackgroundColor")]
		public string ActualUncheckedBackgroundColor
		{
			get
			{
				return _actualUncheckedBackgroundColor;
			}
			set
			{
				_actualUncheckedBackgroundColor = value;
				this.MarkDirty("ActualUncheckedBackgroundColor");
			}
		}

		[ClientName("checkedBackgroundColor")]
		public string CheckedBackgroundColor
		{
			get
			{
				return _checkedBackgroundColor;
			}
			set
			{
				_checkedBackgroundColor = value;
				this.MarkDirty("CheckedBackgroundColor");
			}
		}

		[ClientName("tickColor")]
		public string TickColor
		{
			get
			{
				return _tickColor;
			}
			set
			{
				_tickColor = value;
				this.MarkDirty("TickColor");
			}
		}

		[ClientName("actualTickColor")]
		public string ActualTickColor
		{
			get
			{
				return _actualTickColor;
			}
			set
			{
				_actualTickColor = value;
				this.MarkDirty("ActualTickColor");
			}
		}

		[ClientName("uncheckedBorderColor")]
		public string UncheckedBorderColor
		{
			get
			{
				return _uncheckedBorderColor;
			}
			set
			{
				_uncheckedBorderColor = value;
				this.MarkDirty("UncheckedBorderColor");
			}
		}

		[ClientName("checkedBorderColor")]
		public string CheckedBorderColor
		{
			get
			{
				return _checkedBorderColor;
			}
			set
			{
				_checkedBorderColor = value;
				this.MarkDirty("CheckedBorderColor");
			}
		}

		[ClientName("actualUncheckedBorderColor")]
		public string ActualUncheckedBorderColor
		{
			get
			{
				return _actualUncheckedBorderColor;
			}
			set
			{
				_actualUncheckedBorderColor = value;
				this.MarkDirty("ActualUncheckedBorderColor");
			}
		}

		[ClientName("actualCheckedBorderColor")]
		public string ActualCheckedBorderColor
		{
			get
			{
				return _actualCheckedBorderColor;
			}
			set
			{
				_actualCheckedBorderColor = value;
				this.MarkDirty("ActualCheckedBorderColor");
			}
		}

		/// <summary>
		/// BorderWidth and ActualBorderWidth each mark only their own name dirty, so changing one
		/// never flags the other.
		/// </summary>
		[ClientName("borderWidth")]
		public double BorderWidth
		{
			get
			{
				return _borderWidth;
			}
			set
			{
				_borderWidth = value;
				this.MarkDirty("BorderWidth");
			}
		}

		[ClientName("actualBorderWidth")]
		public double ActualBorderWidth
		{
			get
			{
				return _actualBorderWidth;
			}
			set
			{
				_actualBorderWidth = value;
				this.MarkDirty("ActualBorderWidth");
			}
		}

		[ClientName("cornerRadius")]
		public double CornerRadius
		{
			get
			{
				return _cornerRadius;
			}
			set
			{
				_cornerRadius = value;
				this.MarkDirty("CornerRadius");
			}
		}

		[ClientName("tickStrokeWidth")]
		public double TickStrokeWidth
		{
			get
			{
				return _tickStrokeWidth;
			}
			set
			{
				_tickStrokeWidth = value;
				this.MarkDirty("TickStrokeWidth");
			}
		}

		[ClientName("actualTickStrokeWidth")]
		public double ActualTickStrokeWidth
		{
			get
			{
				return _actualTickStrokeWidth;
			}
			set
			{
				_actualTickStrokeWidth = value;
				this.MarkDirty("ActualTickStrokeWidth");
			}
		}

		[ClientName("actualCornerRadius")]
		public double ActualCornerRadius
		{
			get
			{
				return _actualCornerRadius;
			}
			set
			{
				_actualCornerRadius = value;
				this.MarkDirty("ActualCornerRadius");
			}
		}

		[ClientName("actualCheckedBackgroundColor")]
		public string ActualCheckedBackgroundColor
		{
			get
			{
				return _actualCheckedBackgroundColor;
			}
			set
			{
				_actualCheckedBackgroundColor = value;
				this.MarkDirty("ActualCheckedBackgroundColor");
			}
		}

		/// <summary>
		/// InputId, Id and LabelId are three separate strings with no link between them.
		/// </summary>
		[ClientName("inputId")]
		public string InputId
		{
			get
			{
				return _inputId;
			}
			set
			{
				_inputId = value;
				this.MarkDirty("InputId");
			}
		}

		[ClientName("id")]
		public string Id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
				this.MarkDirty("Id");
			}
		}

		[ClientName("labelId")]
		public string LabelId
		{
			get
			{
				return _labelId;
			}
			set
			{
				_labelId = value;
				this.MarkDirty("LabelId");
			}
		}

		[ClientName("name")]
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
				this.MarkDirty("Name");
			}
		}

		[ClientName("tabIndex")]
		public int TabIndex
		{
			get
			{
				return _tabIndex;
			}
			set
			{
				_tabIndex = value;
				this.MarkDirty("TabIndex");
			}
		}

		[ClientName("required")]
		public int Required
		{
			get
			{
				return _required;
			}
			set
			{
				_required = value;
				this.MarkDirty("Required");
			}
		}

		[ClientName("ariaLabelledBy")]
		public string AriaLabelledBy
		{
			get
			{
				return _ariaLabelledBy;
			}
			set
			{
				_ariaLabelledBy = value;
				this.MarkDirty("AriaLabelledBy");
			}
		}

		/// <summary>
		/// AriaLabel and AriaLabelledBy are independent strings and can both be set at once.
		/// </summary>
		[ClientName("ariaLabel")]
		public string AriaLabel
		{
			get
			{
				return _ariaLabel;
			}
			set
			{
				_ariaLabel = value;
				this.MarkDirty("AriaLabel");
			}
		}

		/// <summary>
		/// A string reference for the value, which the metadata records as a DataRef rather than a
		/// plain String.
		/// </summary>
		[ClientName("valueRef")]
		public string ValueRef
		{
			get
			{
				return _valueRef;
			}
			set
			{
				_valueRef = value;
				this.MarkDirty("ValueRef");
			}
		}

		[ClientName("focused")]
		public bool Focused
		{
			get
			{
				return _focused;
			}
			set
			{
				_focused = value;
				this.MarkDirty("Focused");
			}
		}

		/// <summary>
		/// Stored as a free string; the metadata lists After and Before as its names, but nothing
		/// here enforces them.
		/// </summary>
		[ClientName("labelPosition")]
		public string LabelPosition
		{
			get
			{
				return _labelPosition;
			}
			set
			{
				_labelPosition = value;
				this.MarkDirty("LabelPosition");
			}
		}

		[ClientName("disableRipple")]
		public bool DisableRipple
		{
			get
			{
				return _disableRipple;
			}
			set
			{
				_disableRipple = value;
				this.MarkDirty("DisableRipple");
			}
		}

		/// <summary>
		/// Stored independently of Indeterminate, so both can be true at once on this object.
		/// </summary>
		[ClientName("checked")]
		public bool Checked
		{
			get
			{
				return _checked;
			}
			set
			{
				_checked = value;
				this.MarkDirty("Checked");
			}
		}

		[ClientName("indeterminate")]
		public bool Indeterminate
		{
			get
			{
				return _indeterminate;
			}
			set
			{
				_indeterminate = value;
				this.MarkDirty("Indeterminate");
			}
		}

		[ClientName("disabled")]
		public bool Disabled
		{
			get
			{
				return _disabled;
			}
			set
			{
				_disabled = value;
				this.MarkDirty("Disabled");
			}
		}

		[ClientName("disableTransitions")]
		public bool DisableTransitions
		{
			get
			{
				return _disableTransitions;
			}
			set
			{
				_disableTransitions = value;
				this.MarkDirty("DisableTransitions");
			}
		}

		/// <summary>
		/// Marked NativeProperty and exposed as changeRef. The metadata records it as an EventRef
		/// for change, and registering the metadata also registers the CheckboxChangeEventArgs
		/// metadata.
		/// </summary>
		[NativeProperty]
		[ClientName("changeRef")]
		public string ChangeRef
		{
			get
			{
				return _change;
			}
			set
			{
				_change = value;
				this.MarkDirty("ChangeRef");
			}
		}
	}
}
