/*
 * Describes the shared checkbox state: value, checked, label position, disabled, required, name
 * and invalid, plus three event references. Every setter assigns its field and calls MarkDirty
 * with the C# property name. WebCheckboxDescription inherits all of this and overrides only Type.
 */
using Infragistics.JavaScript;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebCheckboxBaseDescription : Description 
	{
		/// <summary>
		/// Value is a string kept separate from the bool Checked, so checking the box does not
		/// change Value here.
		/// </summary>
		private string _value;
		private bool _checked;
		/// <summary>
		/// Held as a plain string. The metadata lists the names Before and After, but this setter
		/// stores any text, including null.
		/// </summary>
		private string _labelPosition;
		private bool _disabled;
		private bool _required;
		private string _name;
		private bool _invalid;
		/// <summary>
		/// The three event fields are named _change, _focus and _blur, while their properties and
		/// dirty names carry a Ref suffix.
		/// </summary>
		private string _change;
		private string _focus;
		private string _blur;

		#region Type Property
		/// <summary>
		/// The WebCheckboxBaseDescription type.
		/// </summary>
		public virtual string Type
		{
			// Virtual so that WebCheckboxDescription can return "WebCheckbox"; here it matches the
			// "WebCheckboxBase" registration name.
			get { return "WebCheckboxBase"; }
		}
		#endregion //Type

		#region Value Property
		[ClientName( "value" )]
		public string Value
		{
			get { return _value; }
			set 
			{ 
				_value = value;
				MarkDirty("Value");
			}
		}
		#endregion //Value

		#region Checked Property
		[ClientName( "checked" )]
		public bool Checked
		{
			get { return _checked; }
			set 
			{ 
				_checked = value;
				MarkDirty("Checked");
			}
		}
		#endregion //Checked

		#region LabelPosition Property
		[ClientName( "labelPosition" )]
		public string LabelPosition
		{
			get { return _labelPosition; }
			set 
			{ 
				_labelPosition = value;
				MarkDirty("LabelPosition");
			}
		}
		#endregion //LabelPosition

		#region Disabled Property
		[ClientName( "disabled" )]
		public bool Disabled
		{
			get { return _disabled; }
			set 
			{ 
				_disabled = value;
				MarkDirty("Disabled");
			}
		}
		#endregion //Disabled

		#region Required Property
		[ClientName( "required" )]
		public bool Required
		{
			get { return _required; }
			set 
			{ 
				_required = value;
				MarkDirty("Required");
			}
		}
		#endregion //Required

		#region Name Property
		[ClientName( "name" )]
		public string Name
		{
			get { return _name; }
			set 
			{ 
				_name = value;
				MarkDirty("Name");
			}
		}
		#endregion //Name

		#region Invalid Property
		[ClientName( "invalid" )]
		public bool Invalid
		{
			get { return _invalid; }
			set 
			{ 
				_invalid = value;
				MarkDirty("Invalid");
			}
		}
		#endregion //Invalid

		#region ChangeRef Property
		/// <summary>
		/// Each event reference is a plain string marked [NativeProperty]; its metadata value has
		/// the form "EventRef::change".
		/// </summary>
		[NativeProperty]
		[ClientName( "changeRef" )]
		public string ChangeRef
		{
			get { return _change; }
			set 
			{ 
				_change = value;
				MarkDirty("ChangeRef");
			}
		}
		#endregion //ChangeRef

		#region FocusRef Property
		[NativeProperty]
		[ClientName( "focusRef" )]
		public string FocusRef
		{
			get { return _focus; }
			set 
			{ 
				_focus = value;
				MarkDirty("FocusRef");
			}
		}
		#endregion //FocusRef

		#region BlurRef Property
		[NativeProperty]
		[ClientName( "blurRef" )]
		public string BlurRef
		{
			get { return _blur; }
			set 
			{ 
				_blur = value;
				MarkDirty("BlurRef");
			}
		}
		#endregion //BlurRef
	}
}
