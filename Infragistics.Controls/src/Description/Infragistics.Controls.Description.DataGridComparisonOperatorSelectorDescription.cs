/*
 * Holds settings for a comparison-operator selector as plain values. Each setter stores its value
 * in a backing field, then calls MarkDirty with the property's own name. ClientName attributes
 * give each property a camel-case client key. The four event properties are strings, also marked
 * NativeProperty, and their keys end in "Ref".
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class DataGridComparisonOperatorSelectorDescription : Description
	{
		/// <summary>
		/// Backing fields, read and written only through the matching properties below.
		/// </summary>
		string _value;
		string _customFilterID;
		/// <summary>
		/// Numeric fields start at zero until a setter runs; no setter checks ranges.
		/// </summary>
		int _customFilterIndex;
		string _dataType;
		int _maxHeight;
		string _textColor;
		string _background;
		string _valueChanged;
		string _opening;
		string _opened;
		string _closing;

		public virtual string Type
		{
			// A fixed string naming the described kind; virtual, so a subclass can return its own.
			get	{ return "DataGridComparisonOperatorSelector"; }
		}
		public DataGridComparisonOperatorSelectorDescription() : base()
		{
		}
		#region Properties
		[ClientName("value")]
		public string Value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
				// The name passed to MarkDirty is the property name, not the client key, and every
				// setter marks dirty even when the value is unchanged.
				MarkDirty("Value");
			}
		}

		[ClientName("customFilterID")]
		public string CustomFilterID
		{
			get
			{
				return this._customFilterID;
			}
			set
			{
				this._customFilterID = value;
				MarkDirty("CustomFilterID");
			}
		}

		[ClientName("customFilterIndex")]
		public int CustomFilterIndex
		{
			get
			{
				return this._customFilterIndex;
			}
			set
			{
				this._customFilterIndex = value;
				MarkDirty("CustomFilterIndex");
			}
		}

		[ClientName("dataType")]
		public string DataType
		{
			get
			{
				return this._dataType;
			}
			set
			{
				this._dataType = value;
				MarkDirty("DataType");
			}
		}

		[ClientName("maxHeight")]
		public int MaxHeight
		{
			get
			{
				return this._maxHeight;
			}
			set
			{
				this._maxHeight = value;
				MarkDirty("MaxHeight");
			}
		}

		[ClientName("textColor")]
		public string TextColor
		{
			get
			{
				return this._textColor;
			}
			set
			{
				this._textColor = value;
				MarkDirty("TextColor");
			}
		}

		[ClientName("background")]
		public string Background
		{
			get
			{
				return this._background;
			}
			set
			{
				this._background = value;
				MarkDirty("Background");
			}
		}

		#endregion // Properties

		#region Methods
		#endregion // Methods
		[NativeProperty()]
		[ClientName("valueChangedRef")]
		public string ValueChangedRef
		{ 
			get
			{
				return _valueChanged;
			}
			set
			{
				// The field is _valueChanged, but MarkDirty gets the property name
				// "ValueChangedRef", as in the other event setters.
				_valueChanged = value;
				MarkDirty("ValueChangedRef");
			}
		}

		[NativeProperty()]
		[ClientName("openingRef")]
		public string OpeningRef
		{ 
			get
			{
				return _opening;
			}
			set
			{
				_opening = value;
				MarkDirty("OpeningRef");
			}
		}

		[NativeProperty()]
		[ClientName("openedRef")]
		public string OpenedRef
		{ 
			get
			{
				return _opened;
			}
			set
			{
				_opened = value;
				MarkDirty("OpenedRef");
			}
		}

		[NativeProperty()]
		[ClientName("closingRef")]
		public string ClosingRef
		{ 
			get
			{
				return _closing;
			}
			set
			{
				_closing = value;
				MarkDirty("ClosingRef");
			}
		}
	}
}
