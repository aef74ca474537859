/*
 * Describes a data grid text column with editor settings and registers it under "TextColumn". The
 * editor settings are the editor type, an editor data source given either by reference string or
 * by description object, and text and value field names. TextColumnDescriptionModule.Register
 * calls the metadata class, which builds the shared dictionary once and marks it in the context
 * before adding the constructor and dictionary. FillMetadata adds six keys on top of the data grid
 * column entries.
 */
using Infragistics;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class TextColumnDescription : DataGridColumnDescription
	{
		string _editorType;
		string _editorDataSourceRef;
		BaseDataSourceDescription _editorDataSource;
		string _editorTextField;
		string _editorValueField;

		public override string Type { get { return "TextColumn"; } }

		[ClientName("editorType")]
		public string EditorType { get { return _editorType; } set { _editorType = value; MarkDirty("EditorType"); } }

		/// <summary>
		/// EditorDataSourceRef and EditorDataSource are separate fields. Setting one neither clears
		/// nor changes the other, and each setter marks only its own name dirty.
		/// </summary>
		[ClientName("editorDataSourceRef")]
		public string EditorDataSourceRef { get { return _editorDataSourceRef; } set { _editorDataSourceRef = value; MarkDirty("EditorDataSourceRef"); } }

		[ClientName("editorDataSource")]
		public BaseDataSourceDescription EditorDataSource { get { return _editorDataSource; } set { _editorDataSource = value; MarkDirty("EditorDataSource"); } }

		[ClientName("editorTextField")]
		public string EditorTextField { get { return _editorTextField; } set { _editorTextField = value; MarkDirty("EditorTextField"); } }

		[ClientName("editorValueField")]
		public string EditorValueField { get { return _editorValueField; } set { _editorValueField = value; MarkDirty("EditorValueField"); } }

		[DontObfuscate]
		static bool __canMarshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "TextColumn";
	}

	public class TextColumnDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Because _metadata is static, the dictionary built on the first call is shared by
			// every context. Later calls only check and mark the context.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			DataGridColumnDescriptionMetadata.FillMetadata(metadata);
			metadata["EditorType"] = "ExportedType:string:EditorType";
			// The "@names" key lists, separated by semicolons, the five names accepted for the
			// EditorType string: Default, Text, Numeric, Date and Combo.
			metadata["EditorType@names"] = "Default;Text;Numeric;Date;Combo";
			// Both editor data source entries carry the same parenthesised EditorItemsSource
			// mapping. One is typed as a DataRef to object, the other as an exported
			// BaseDataSource.
			metadata["EditorDataSourceRef"] = "(w:EditorItemsSource,xam:EditorItemsSource,wf:EditorItemsSource)DataRef::object";
			metadata["EditorDataSource"] = "(w:EditorItemsSource,xam:EditorItemsSource,wf:EditorItemsSource)ExportedType:BaseDataSource:BaseDataSource";
			metadata["EditorTextField"] = "String";
			metadata["EditorValueField"] = "String";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("TextColumn", () => new TextColumnDescription());
			context.Register("TextColumn", _metadata);
		}

	}

	[DontObfuscate]
	public class TextColumnDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			TextColumnDescriptionMetadata.Register(context);
		}
	}
}
