/*
 * Describes a grid cell that hosts an editor: the cell being edited, the value's data type, the
 * editor kind and its item source, plus date-format and today-button options. It extends
 * CellInfoDescription, and every setter marks its property dirty under the same name as its
 * metadata key. The metadata class copies the base cell entries, adds one typed entry for each
 * property and registers the base cell description on a context that has not seen this dictionary.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	[DontHide]
	public class EditorCellInfoDescription : CellInfoDescription
	{
		public override string Type { get { return "EditorCellInfo"; } }
		public EditorCellInfoDescription() { }

		/// <summary>
		/// Holds a nested cell description; its metadata type is CellModel.
		/// </summary>
		private CellInfoDescription _editTarget;
		
		[ClientName("editTarget")]
		public CellInfoDescription EditTarget
		{
			get { return _editTarget; }
			set { _editTarget = value; MarkDirty("EditTarget"); }
		}
		private string _dataType;
		
		[ClientName("dataType")]
		public string DataType
		{
			get { return _dataType; }
			set { _dataType = value; MarkDirty("DataType"); }
		}
		private string _errorMessage;
		
		[ClientName("errorMessage")]
		public string ErrorMessage
		{
			get { return _errorMessage; }
			set { _errorMessage = value; MarkDirty("ErrorMessage"); }
		}
		private string _editValueRef;
		
		[ClientName("editValueRef")]
		public string EditValueRef
		{
			get { return _editValueRef; }
			set { _editValueRef = value; MarkDirty("EditValueRef"); }
		}
		private string _editorType;
		
		[ClientName("editorType")]
		public string EditorType
		{
			get { return _editorType; }
			set { _editorType = value; MarkDirty("EditorType"); }
		}
		private string _editorDataSourceRef;
		
		[ClientName("editorDataSourceRef")]
		public string EditorDataSourceRef
		{
			get { return _editorDataSourceRef; }
			set { _editorDataSourceRef = value; MarkDirty("EditorDataSourceRef"); }
		}
		private string _editorTextField;
		
		[ClientName("editorTextField")]
		public string EditorTextField
		{
			get { return _editorTextField; }
			set { _editorTextField = value; MarkDirty("EditorTextField"); }
		}
		/// <summary>
		/// Holds an array rather than a single string, and the metadata gives it as an array of
		/// strings.
		/// </summary>
		private string[] _editorValueField;
		
		[ClientName("editorValueField")]
		public string[] EditorValueField
		{
			get { return _editorValueField; }
			set { _editorValueField = value; MarkDirty("EditorValueField"); }
		}
		private string _dateFormatString;
		
		[ClientName("dateFormatString")]
		public string DateFormatString
		{
			get { return _dateFormatString; }
			set { _dateFormatString = value; MarkDirty("DateFormatString"); }
		}
		private bool _showTodayButton;
		
		[ClientName("showTodayButton")]
		public bool ShowTodayButton
		{
			get { return _showTodayButton; }
			set { _showTodayButton = value; MarkDirty("ShowTodayButton"); }
		}

		/// <summary>
		/// The alias is EditorCellModel, which is not the same as the Type string EditorCellInfo.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "EditorCellModel";
	}
	public class EditorCellInfoDescriptionMetadata
	{
		/// <summary>
		/// Filled once on first use and then shared across contexts.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			// MarkSeen runs before the base registration, so the context already knows this
			// dictionary when the base Register runs.
			context.MarkSeen(_metadata);
			CellInfoDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base entries go in first, so any same-named key written below replaces the base
			// value, because indexer assignment overwrites.
			CellInfoDescriptionMetadata.FillMetadata(metadata);
			metadata["EditTarget"] = "ExportedType:CellModel";
			metadata["DataType"] = "ExportedType:string:DataSourceSchemaPropertyType";
			// Twelve semicolon-separated names, from StringValue to ObjectValue, sit under the
			// @names key beside the DataType entry.
			metadata["DataType@names"] = "StringValue;IntValue;BooleanValue;LongValue;ShortValue;DoubleValue;DecimalValue;SingleValue;DateTimeValue;DateTimeOffsetValue;ByteValue;ObjectValue";
			metadata["ErrorMessage"] = "String";
			metadata["EditValueRef"] = "(w:EditValue,wf:EditValue)DataRef";
			metadata["EditorType"] = "ExportedType:string:EditorType";
			// Five names, from Default to Combo, are listed for EditorType.
			metadata["EditorType@names"] = "Default;Text;Numeric;Date;Combo";
			metadata["EditorDataSourceRef"] = "(w:EditorItemsSource,xam:EditorItemsSource,wf:EditorItemsSource)DataRef";
			metadata["EditorTextField"] = "String";
			metadata["EditorValueField"] = "Array:string";
			metadata["DateFormatString"] = "String";
			metadata["ShowTodayButton"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The factory and the metadata share the key EditorCellInfo.
			context.RegisterDescriptionConstructor("EditorCellInfo", () => { return new EditorCellInfoDescription(); });
			context.Register("EditorCellInfo", _metadata);
		}
	}
}
