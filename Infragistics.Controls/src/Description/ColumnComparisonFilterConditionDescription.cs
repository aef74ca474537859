/*
 * Describes a single column comparison filter, registered under "ColumnComparisonFilterCondition".
 * It holds an operator, a reference to the compared value and a case-sensitivity flag. It derives
 * from the abstract column filter condition, whose FillMetadata adds nothing, so the table holds
 * only the four entries written here. Register adds a constructor and the table, and
 * EnsureMetadata registers no referenced types.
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
	public class ColumnComparisonFilterConditionDescription : ColumnFilterConditionDescription
	{
		#region Type
		/// <summary>
		/// Stored as a plain string; the permitted names appear only in the Operator@names metadata
		/// entry.
		/// </summary>
		[ClientName("operator")]
		public string Operator
		{
			get { return _operator; }
			set { _operator = value; MarkDirty("Operator"); }
		}
		string _operator = default(string);
		#endregion
		#region Type
		[ClientName("valueRef")]
		public string ValueRef
		{
			get { return _valueRef; }
			set { _valueRef = value; MarkDirty("ValueRef"); }
		}
		string _valueRef = default(string);
		#endregion
		#region Type
		[ClientName("isCaseSensitive")]
		public bool IsCaseSensitive
		{
			get { return _isCaseSensitive; }
			set { _isCaseSensitive = value; MarkDirty("IsCaseSensitive"); }
		}
		bool _isCaseSensitive = default(bool);
		#endregion
		public override string Type
		{
			get { return "ColumnComparisonFilterCondition"; }
		} 
	}

	public class ColumnComparisonFilterConditionDescriptionMetadata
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
			// Adds nothing because the base FillMetadata body is empty, but any entry later placed
			// there would show up in this table first.
			ColumnFilterConditionDescriptionMetadata.FillMetadata(metadata);
			metadata["Operator"] = "ExportedType:string:ColumnComparisonConditionOperatorType";   // note: ExportedType
			// A semicolon-separated list of 45 names, from Equals through Custom. It covers
			// comparisons, top and bottom ranks, true and false, text matches, relative dates,
			// quarters, month and year, emptiness and null tests.
			metadata["Operator@names"] = "Equals;NotEquals;LessThan;LessThanOrEqualTo;GreaterThan;GreaterThanOrEqualTo;Top;Bottom;TopPercentile;BottomPercentile;True;False;Contains;DoesNotContain;StartsWith;DoesNotStartWith;EndsWith;DoesNotEndWith;Today;Tomorrow;Yesterday;NextWeek;ThisWeek;LastWeek;NextMonth;ThisMonth;LastMonth;NextQuarter;ThisQuarter;LastQuarter;NextYear;ThisYear;LastYear;YearToDate;Q1;Q2;Q3;Q4;Month;Year;Empty;NotEmpty;IsNull;IsNotNull;Custom";
			metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
			metadata["IsCaseSensitive"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ColumnComparisonFilterCondition", () => { return new ColumnComparisonFilterConditionDescription(); });
			context.Register("ColumnComparisonFilterCondition", _metadata);
		}
	}
}
