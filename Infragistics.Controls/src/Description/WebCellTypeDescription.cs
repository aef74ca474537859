/*
 * Mirrors one grid cell for the WebCellType type. It holds the cell's value and edit value; its
 * selection, active and edit flags; links to its column, row, grid, identifier and validation
 * state; and layout details such as title, width and visible column index. Each setter stores the
 * new value and then calls MarkDirty with the property's C# name, which is also that property's
 * key in WebCellTypeDescriptionMetadata. The private static __marshalByValue pair matches the
 * "__marshalByValue" key and the qualified name "CellType" in that metadata.
 */
using Infragistics.JavaScript;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebCellTypeDescription : Description 
	{
		/// <summary>
		/// Value and EditValue are independent object fields; setting EditValue neither copies to
		/// Value nor clears it.
		/// </summary>
		private object _value;
		private object _editValue;
		/// <summary>
		/// The bool fields default to false, so a new description starts unselected, inactive, not
		/// editable, not in edit mode and not read-only.
		/// </summary>
		private bool _selected;
		private bool _active;
		private bool _editable;
		private bool _editMode;
		/// <summary>
		/// Five fields hold other description types. WebCellTypeDescriptionMetadata registers each
		/// of their types the first time it registers WebCellType in a context.
		/// </summary>
		private WebColumnDescription _column;
		private WebRowTypeDescription _row;
		private WebGridBaseDirectiveDescription _grid;
		/// <summary>
		/// _id holds a structured WebGridCellIdentifierDescription, while _cellID is an untyped
		/// object recorded as "Unknown". They are set through different properties and marked dirty
		/// under different names.
		/// </summary>
		private WebGridCellIdentifierDescription _id;
		private object _cellID;
		private WebGridValidationStateDescription _validation;
		private bool _readonly;
		private object _title;
		/// <summary>
		/// Width is a string and VisibleColumnIndex is a double, matching "String" and
		/// "Number:double" in the metadata.
		/// </summary>
		private string _width;
		private double _visibleColumnIndex;

		#region Type Property
		/// <summary>
		/// The WebCellTypeDescription type.
		/// </summary>
		public virtual string Type
		{
			get { return "WebCellType"; }
		}
		#endregion //Type

		#region Value Property
		[ClientName( "value" )]
		public object Value
		{
			get { return _value; }
			set 
			{ 
				_value = value;
				MarkDirty("Value");
			}
		}
		#endregion //Value

		#region EditValue Property
		[ClientName( "editValue" )]
		public object EditValue
		{
			get { return _editValue; }
			set 
			{ 
				_editValue = value;
				MarkDirty("EditValue");
			}
		}
		#endregion //EditValue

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

		#region Active Property
		[ClientName( "active" )]
		public bool Active
		{
			get { return _active; }
			set 
			{ 
				_active = value;
				MarkDirty("Active");
			}
		}
		#endregion //Active

		#region Editable Property
		[ClientName( "editable" )]
		public bool Editable
		{
			get { return _editable; }
			set 
			{ 
				_editable = value;
				MarkDirty("Editable");
			}
		}
		#endregion //Editable

		#region EditMode Property
		[ClientName( "editMode" )]
		public bool EditMode
		{
			get { return _editMode; }
			set 
			{ 
				_editMode = value;
				MarkDirty("EditMode");
			}
		}
		#endregion //EditMode

		#region Column Property
		[ClientName( "column" )]
		public WebColumnDescription Column
		{
			get { return _column; }
			set 
			{ 
				_column = value;
				MarkDirty("Column");
			}
		}
		#endregion //Column

		#region Row Property
		[ClientName( "row" )]
		public WebRowTypeDescription Row
		{
			get { return _row; }
			set 
			{ 
				_row = value;
				MarkDirty("Row");
			}
		}
		#endregion //Row

		#region Grid Property
		[ClientName( "grid" )]
		public WebGridBaseDirectiveDescription Grid
		{
			get { return _grid; }
			set 
			{ 
				_grid = value;
				MarkDirty("Grid");
			}
		}
		#endregion //Grid

		#region Id Property
		[ClientName( "id" )]
		public WebGridCellIdentifierDescription Id
		{
			get { return _id; }
			set 
			{ 
				_id = value;
				MarkDirty("Id");
			}
		}
		#endregion //Id

		#region CellID Property
		[ClientName( "cellID" )]
		public object CellID
		{
			get { return _cellID; }
			set 
			{ 
				_cellID = value;
				MarkDirty("CellID");
			}
		}
		#endregion //CellID

		#region Validation Property
		[ClientName( "validation" )]
		public WebGridValidationStateDescription Validation
		{
			get { return _validation; }
			set 
			{ 
				_validation = value;
				MarkDirty("Validation");
			}
		}
		#endregion //Validation

		#region Readonly Property
		[ClientName( "readonly" )]
		public bool Readonly
		{
			get { return _readonly; }
			set 
			{ 
				_readonly = value;
				// The dirty name "Readonly" matches the metadata key exactly, including the
				// lower-case o.
				MarkDirty("Readonly");
			}
		}
		#endregion //Readonly

		#region Title Property
		[ClientName( "title" )]
		public object Title
		{
			get { return _title; }
			set 
			{ 
				_title = value;
				MarkDirty("Title");
			}
		}
		#endregion //Title

		#region Width Property
		[ClientName( "width" )]
		public string Width
		{
			get { return _width; }
			set 
			{ 
				_width = value;
				MarkDirty("Width");
			}
		}
		#endregion //Width

		#region VisibleColumnIndex Property
		[ClientName( "visibleColumnIndex" )]
		public double VisibleColumnIndex
		{
			get { return _visibleColumnIndex; }
			set 
			{ 
				_visibleColumnIndex = value;
				MarkDirty("VisibleColumnIndex");
			}
		}
		#endregion //VisibleColumnIndex

		#region __marshalByValue Constant
		[DontObfuscate]
		private static bool __marshalByValue = true;
		#endregion //__marshalByValue Constant

		#region __marshalByValueAlias Constant
		/// <summary>
		/// The alias "CellType" equals the __qualifiedNameTS text after "String:".
		/// WebCellTemplateContextDescription uses "CellTemplateContext" in the same way.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "CellType";
		#endregion //__marshalByValueAlias Constant
	}
}
