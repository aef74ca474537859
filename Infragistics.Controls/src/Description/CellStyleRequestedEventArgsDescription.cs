/*
 * Pairs a settable description of a cell style request with a metadata class that registers it
 * under the name "CellStyleRequestedEventArgs". The description holds a style key, a
 * resolved-value reference and a row number. Each setter stores the value and then calls MarkDirty
 * with the property's PascalCase name, which matches a key written by FillMetadata. Register fills
 * the shared static table once, then registers a constructor that returns a new description and
 * registers the table under the same name.
 */
using Infragistics.Controls.Grids.Primitives;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System;
using System.ComponentModel;
using Infragistics;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
	// marshalByValue classes
	[DontHide]
	[DontObfuscate]
	public class CellStyleRequestedEventArgsDescription : Description
	{
		#region Type
		[ClientName("styleKey")]
		public string StyleKey
		{
			get { return _styleKey; }
			set { _styleKey = value; MarkDirty("StyleKey"); }
		}
		string _styleKey = default(string);
		#endregion
		#region Type
		[ClientName("resolvedValueRef")]
		public string ResolvedValueRef
		{
			get { return _resolvedValueRef; }
			set { _resolvedValueRef = value; MarkDirty("ResolvedValueRef"); }
		}
		string _resolvedValueRef = default(string);
		#endregion
		#region Type
		[ClientName("rowNumber")]
		public int RowNumber
		{
			get { return _rowNumber; }
			set { _rowNumber = value; MarkDirty("RowNumber"); }
		}
		int _rowNumber = default(int);
		#endregion
		/// <summary>
		/// Returns the same string that Register below passes to RegisterDescriptionConstructor and
		/// Register, so the description's reported type and its registration name match.
		/// </summary>
		public virtual string Type
		{
			get { return "CellStyleRequestedEventArgs"; }
		} 
	}

	public class CellStyleRequestedEventArgsDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// lazy-load the metadata
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// if this type has already been seen return otherwise mark it as seen
			if (context.HasMetadata(_metadata)) {
				return;
			}
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["StyleKey"] = "String";
			metadata["ResolvedValueRef"] = "(w:ResolvedValue,wf:ResolvedValue)DataRef";
			metadata["RowNumber"] = "Number:int";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CellStyleRequestedEventArgs", () => { return new CellStyleRequestedEventArgsDescription(); });
			context.Register("CellStyleRequestedEventArgs", _metadata);
		}
	}
}
