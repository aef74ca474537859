/*
 * Describes a chip: four bool flags for disabled, removable, selectable and selected, string
 * variant and size, and two event references. Every setter assigns the field and then calls
 * MarkDirty with the C# property name, which is also the metadata key.
 */
using Infragistics.JavaScript;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebChipDescription : Description 
	{
		private bool _disabled;
		private bool _removable;
		/// <summary>
		/// Selectable and Selected are independent here, so Selected can be set to true while
		/// Selectable is false.
		/// </summary>
		private bool _selectable;
		private bool _selected;
		/// <summary>
		/// Variant and Size are plain strings. The metadata lists Primary, Info, Success, Warning
		/// and Danger for Variant and Large, Small and Medium for Size, but the setters accept any
		/// text.
		/// </summary>
		private string _variant;
		private string _size;
		private string _remove;
		private string _select;

		#region Type Property
		/// <summary>
		/// The WebChipDescription type.
		/// </summary>
		public virtual string Type
		{
			get { return "WebChip"; }
		}
		#endregion //Type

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

		#region Removable Property
		[ClientName( "removable" )]
		public bool Removable
		{
			get { return _removable; }
			set 
			{ 
				_removable = value;
				MarkDirty("Removable");
			}
		}
		#endregion //Removable

		#region Selectable Property
		[ClientName( "selectable" )]
		public bool Selectable
		{
			get { return _selectable; }
			set 
			{ 
				_selectable = value;
				MarkDirty("Selectable");
			}
		}
		#endregion //Selectable

		#region Selected Property
		[ClientName( "selected" )]
		public bool Selected
		{
			get { return _selected; }
			set 
			{ 
				_selected = value;
				MarkDirty("Selected");
			}
		}
		#endregion //Selected

		#region Variant Property
		[ClientName( "variant" )]
		public string Variant
		{
			get { return _variant; }
			set 
			{ 
				_variant = value;
				MarkDirty("Variant");
			}
		}
		#endregion //Variant

		#region Size Property
		[ClientName( "size" )]
		public string Size
		{
			get { return _size; }
			set 
			{ 
				_size = value;
				MarkDirty("Size");
			}
		}
		#endregion //Size

		#region RemoveRef Property
		/// <summary>
		/// The event references use the field names _remove and _select and the dirty names
		/// RemoveRef and SelectRef, which match the metadata keys.
		/// </summary>
		[NativeProperty]
		[ClientName( "removeRef" )]
		public string RemoveRef
		{
			get { return _remove; }
			set 
			{ 
				_remove = value;
				MarkDirty("RemoveRef");
			}
		}
		#endregion //RemoveRef

		#region SelectRef Property
		[NativeProperty]
		[ClientName( "selectRef" )]
		public string SelectRef
		{
			get { return _select; }
			set 
			{ 
				_select = value;
				MarkDirty("SelectRef");
			}
		}
		#endregion //SelectRef
	}
}
