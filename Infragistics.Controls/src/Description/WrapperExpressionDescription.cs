/*
 * Abstract base for filter expressions that wrap another expression. It holds InnerExpression,
 * Expression and PropertyName, each a settable property that reports its own name through
 * MarkDirty. YearToDateExpressionDescription and YesterdayExpressionDescription add no members and
 * only override Type, so they carry exactly these three properties.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public abstract class WrapperExpressionDescription : FilterExpressionDescription
	{
		private FilterExpressionDescription _innerExpression;
		private FilterExpressionDescription _expression;
		private string _propertyName;

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "WrapperExpression";

		/// <summary>
		/// Overrides the FilterExpressionDescription base; each subclass overrides it again with
		/// its own registered name.
		/// </summary>
		public override string Type
		{
			get { return "WrapperExpression"; }
		}

		public WrapperExpressionDescription()
		{
		}

		[ClientName("innerExpression")]
		public FilterExpressionDescription InnerExpression
		{
			get { return _innerExpression; }
			set { _innerExpression = value; MarkDirty("InnerExpression"); }
		}

		[ClientName("expression")]
		public FilterExpressionDescription Expression
		{
			get { return _expression; }
			set { _expression = value; MarkDirty("Expression"); }
		}

		[ClientName("propertyName")]
		public string PropertyName
		{
			get { return _propertyName; }
			set { _propertyName = value; MarkDirty("PropertyName"); }
		}
	}
}
