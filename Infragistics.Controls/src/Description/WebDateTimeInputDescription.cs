/*
 * Describes a date-time input on top of the mask input base description. It adds formats, a value
 * with two pairs of date bounds, spin settings, a locale and a change event reference. Each setter
 * stores its value and calls MarkDirty with the C# property name. The ClientName attribute gives
 * the client name, for example "spinLoop". Type returns "WebDateTimeInput", which matches the
 * metadata key.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public class WebDateTimeInputDescription : WebMaskInputBaseDescription
	{
		private string _inputFormat;
		/// <summary>
		/// The DateTime fields default to 0001-01-01 00:00:00 until set.
		/// </summary>
		private DateTime _value;
		/// <summary>
		/// Min, Max, MinValue and MaxValue are four independent fields. Setting one neither updates
		/// the others nor checks that the minimum is below the maximum.
		/// </summary>
		private DateTime _min;
		private DateTime _max;
		private DateTime _minValue;
		private DateTime _maxValue;
		private string _displayFormat;
		/// <summary>
		/// Holds a nested description. The metadata for this type registers the DatePartDeltas
		/// metadata alongside it.
		/// </summary>
		private DatePartDeltasDescription _spinDelta;
		private bool _spinLoop;
		private string _locale;
		/// <summary>
		/// This is the backing field for ChangeRef. Its name drops the "Ref" suffix.
		/// </summary>
		private string _change;
		public override string Type
		{
			get
			{
				return "WebDateTimeInput";
			}
		}
		public WebDateTimeInputDescription() : base()
		{
		}
		[ClientName("inputFormat")]
		public string InputFormat
		{
			get
			{
				return this._inputFormat;
			}

			set
			{
				this._inputFormat = value;
				this.MarkDirty("InputFormat");
			}
			
		}

		[ClientName("value")]
		public DateTime Value
		{
			get
			{
				return this._value;
			}

			// Out-of-range values are stored as given. Nothing compares them against Min or Max
			// here.
			set
			{
				this._value = value;
				this.MarkDirty("Value");
			}
			
		}

		[ClientName("min")]
		public DateTime Min
		{
			get
			{
				return this._min;
			}

			set
			{
				this._min = value;
				this.MarkDirty("Min");
			}
			
		}

		[ClientName("max")]
		public DateTime Max
		{
			get
			{
				return this._max;
			}

			set
			{
				this._max = value;
				this.MarkDirty("Max");
			}
			
		}

		[ClientName("minValue")]
		public DateTime MinValue
		{
			get
			{
				return this._minValue;
			}

			set
			{
				this._minValue = value;
				this.MarkDirty("MinValue");
			}
			
		}

		[ClientName("maxValue")]
		public DateTime MaxValue
		{
			get
			{
				return this._maxValue;
			}

			set
			{
				this._maxValue = value;
				this.MarkDirty("MaxValue");
			}
			
		}

		[ClientName("displayFormat")]
		public string DisplayFormat
		{
			get
			{
				return this._displayFormat;
			}

			set
			{
				this._displayFormat = value;
				this.MarkDirty("DisplayFormat");
			}
			
		}

		[ClientName("spinDelta")]
		public DatePartDeltasDescription SpinDelta
		{
			get
			{
				return this._spinDelta;
			}

			// Stores the reference as given, null included. Nested objects are not copied.
			set
			{
				this._spinDelta = value;
				this.MarkDirty("SpinDelta");
			}
			
		}

		[ClientName("spinLoop")]
		public bool SpinLoop
		{
			get
			{
				return this._spinLoop;
			}

			set
			{
				this._spinLoop = value;
				this.MarkDirty("SpinLoop");
			}
			
		}

		[ClientName("locale")]
		public string Locale
		{
			get
			{
				return this._locale;
			}

			set
			{
				this._locale = value;
				this.MarkDirty("Locale");
			}
			
		}

		/// <summary>
		/// The client name is "changeRef", and the metadata tags the property "EventRef::change",
		/// linking the stored string to the change event.
		/// </summary>
		[ClientName("changeRef")]
		[NativeProperty()]
		public string ChangeRef
		{
			get
			{
				return this._change;
			}

			// MarkDirty gets "ChangeRef", the property name, not the backing field's name
			// "_change".
			set
			{
				this._change = value;
				this.MarkDirty("ChangeRef");
			}
			
		}
	}
}
