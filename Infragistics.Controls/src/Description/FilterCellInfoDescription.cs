/*
 * Describes a grid filter cell: the column data type, the current filter condition and expression,
 * the operand list, the chosen operator, a data reference for the filter value and the positions
 * of its selector, editor and clear icon. It extends CellInfoDescription, and each setter marks
 * its property dirty under its metadata key. The metadata class copies the base cell entries, adds
 * typed entries and enum name lists, and registers the column filter condition and filter
 * expression descriptions on a context that has not seen it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	[DontHide]
	public class FilterCellInfoDescription : CellInfoDescription
	{
		public override string Type { get { return "FilterCellInfo"; } }
		public FilterCellInfoDescription() { }

		private string _dataType;
		
		[ClientName("dataType")]
		public string DataType
		{
			get { return _dataType; }
			set { _dataType = value; MarkDirty("DataType"); }
		}
		/// <summary>
		/// A nested description whose metadata type is ColumnFilterCondition.
		/// </summary>
		private ColumnFilterConditionDescription _filter;
		
		[ClientName("filter")]
		public ColumnFilterConditionDescription Filter
		{
			get { return _filter; }
			set { _filter = value; MarkDirty("Filter"); }
		}
		/// <summary>
		/// A nested description typed as IFilterExpression in the metadata, registered as a
		/// dependent in EnsureMetadata.
		/// </summary>
		private FilterExpressionDescription _filterExpression;
		
		[ClientName("filterExpression")]
		public FilterExpressionDescription FilterExpression
		{
			get { return _filterExpression; }
			set { _filterExpression = value; MarkDirty("FilterExpression"); }
		}
		/// <summary>
		/// An array on this side, while the metadata describes it as a collection of FilterOperand
		/// items.
		/// </summary>
		private FilterOperandDescription[] _filterOperands;
		
		[ClientName("filterOperands")]
		public FilterOperandDescription[] FilterOperands
		{
			get { return _filterOperands; }
			set { _filterOperands = value; MarkDirty("FilterOperands"); }
		}
		/// <summary>
		/// Stored as a string. The metadata gives the 45 names it is described by.
		/// </summary>
		private string _operatorType;
		
		[ClientName("operatorType")]
		public string OperatorType
		{
			get { return _operatorType; }
			set { _operatorType = value; MarkDirty("OperatorType"); }
		}
		private string _filterValueRef;
		
		[ClientName("filterValueRef")]
		public string FilterValueRef
		{
			get { return _filterValueRef; }
			set { _filterValueRef = value; MarkDirty("FilterValueRef"); }
		}
		/// <summary>
		/// Selector, editor and clear-icon positions are stored as top and left pairs of doubles.
		/// Any double is accepted without checks.
		/// </summary>
		private double _selectorTop;
		
		[ClientName("selectorTop")]
		public double SelectorTop
		{
			get { return _selectorTop; }
			set { _selectorTop = value; MarkDirty("SelectorTop"); }
		}
		private double _selectorLeft;
		
		[ClientName("selectorLeft")]
		public double SelectorLeft
		{
			get { return _selectorLeft; }
			set { _selectorLeft = value; MarkDirty("SelectorLeft"); }
		}
		private double _editorTop;
		
		[ClientName("editorTop")]
		public double EditorTop
		{
			get { return _editorTop; }
			set { _editorTop = value; MarkDirty("EditorTop"); }
		}
		private double _editorLeft;
		
		[ClientName("editorLeft")]
		public double EditorLeft
		{
			get { return _editorLeft; }
			set { _editorLeft = value; MarkDirty("EditorLeft"); }
		}
		private double _clearIconTop;
		
		[ClientName("clearIconTop")]
		public double ClearIconTop
		{
			get { return _clearIconTop; }
			set { _clearIconTop = value; MarkDirty("ClearIconTop"); }
		}
		private double _clearIconLeft;
		
		[ClientName("clearIconLeft")]
		public double ClearIconLeft
		{
			get { return _clearIconLeft; }
			set { _clearIconLeft = value; MarkDirty("ClearIconLeft"); }
		}

		/// <summary>
		/// The alias is FilterCellModel, which is not the same as the Type string FilterCellInfo.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "FilterCellModel";
	}
	public class FilterCellInfoDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Returns before the dependent registrations for a context that already has this
			// dictionary.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			// Marking first means the context already knows this dictionary while the two
			// dependents register.
			context.MarkSeen(_metadata);
			ColumnFilterConditionDescriptionMetadata.Register(context);
			FilterExpressionDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base entries are copied first, so an entry below with the same key replaces the base
			// value.
			CellInfoDescriptionMetadata.FillMetadata(metadata);
			metadata["DataType"] = "ExportedType:string:DataSourceSchemaPropertyType";
			// Lists the same twelve data-type names as the editor cell, as one semicolon-separated
			// string.
			metadata["DataType@names"] = "StringValue;IntValue;BooleanValue;LongValue;ShortValue;DoubleValue;DecimalValue;SingleValue;DateTimeValue;DateTimeOffsetValue;ByteValue;ObjectValue";
			metadata["Filter"] = "ExportedType:ColumnFilterCondition";
			metadata["FilterExpression"] = "ExportedType:IFilterExpression";
			metadata["FilterOperands"] = "Collection:FilterOperand:GridFilterOperandsCollection:FilterOperand";
			metadata["OperatorType"] = "ExportedType:string:ColumnComparisonConditionOperatorType";
			// Lists 45 names separated by semicolons, from Equals first to Custom last.
			metadata["OperatorType@names"] = "Equals;NotEquals;LessThan;LessThanOrEqualTo;GreaterThan;GreaterThanOrEqualTo;Top;Bottom;TopPercentile;BottomPercentile;True;False;Contains;DoesNotContain;StartsWith;DoesNotStartWith;EndsWith;DoesNotEndWith;Today;Tomorrow;Yesterday;NextWeek;ThisWeek;LastWeek;NextMonth;ThisMonth;LastMonth;NextQuarter;ThisQuarter;LastQuarter;NextYear;ThisYear;LastYear;YearToDate;Q1;Q2;Q3;Q4;Month;Year;Empty;NotEmpty;IsNull;IsNotNull;Custom";
			metadata["FilterValueRef"] = "(w:FilterValue,wf:FilterValue)DataRef";
			// All six position entries are typed Number:double, matching the double fields.
			metadata["SelectorTop"] = "Number:double";
			metadata["SelectorLeft"] = "Number:double";
			metadata["EditorTop"] = "Number:double";
			metadata["EditorLeft"] = "Number:double";
			metadata["ClearIconTop"] = "Number:double";
			metadata["ClearIconLeft"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Registers the factory and metadata under FilterCellInfo, which must match Type.
			context.RegisterDescriptionConstructor("FilterCellInfo", () => { return new FilterCellInfoDescription(); });
			context.Register("FilterCellInfo", _metadata);
		}
	}
}
