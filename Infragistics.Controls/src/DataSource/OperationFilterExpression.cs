/*
 * Evaluates a binary or unary operation over two child expressions for one data item and returns a
 * boolean for comparisons and logical operators, or a number for arithmetic. Evaluate picks a
 * helper by operator. Each helper first evaluates Left and then Right against the same item,
 * provider and schema, and then combines the two results. The left side can be set as any
 * expression or as a property name, and the right side as any expression or as a literal value.
 * Both routes land in the same fields, so the getters of the other route see the change.
 */
using System;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.DataSource
{
	/// <summary>
	/// A filter expression that evaluates an operation
	/// for some left and right side values and returns a result.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class OperationFilterExpression : FilterExpression, IOperationFilterExpression
	{
		/// <summary>
		/// The left and right expressions are each paired with a flag that records whether the
		/// value was assigned through the Left or Right setter, not merely whether it is non-null.
		/// </summary>
		private IFilterExpression _left;
		private bool _hasLeft;
		private IFilterExpression _right;
		private bool _hasRight;
		private FilterExpressionOperatorType _operator;
		

		/// <summary>
		/// Initializes a new instance of the <see cref="OperationFilterExpression"/> class for the designer.
		/// </summary>
		public OperationFilterExpression()
		{
			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="OperationFilterExpression"/> class.
		/// </summary>
		/// <param name="left">A <see cref="IFilterExpression"/> that represents the left side value of the binary operation.</param>
		/// <param name="op">The operator to use for evaluating the left and right hand sides.</param>
		/// <param name="right">A <see cref="IFilterExpression"/> that represents the right side value of the binary operation.</param>
		public OperationFilterExpression(IFilterExpression left, FilterExpressionOperatorType op, IFilterExpression right)
		{
			// These assignments write the fields directly and bypass the Left, Right and Operator
			// setters. As a result HasLeft and HasRight stay false and UpdateBooleanReturn is not
			// called here.
			this._left = left;
			this._operator = op;
			this._right = right;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="OperationFilterExpression"/> class.
		/// </summary>
		/// <param name="propertyName">The name of a property for a data source item to use as the left hand side of the operation.</param>
		/// <param name="op">The operator to use for evaluating the left and right hand sides.</param>
		/// <param name="right">A <see cref="IFilterExpression"/> that represents the right side value of the binary operation.</param>
		public OperationFilterExpression(string propertyName, FilterExpressionOperatorType op, IFilterExpression right)
		{
			// Going through the PropertyName and Value setters means Left and Right are built as
			// property and literal expressions, HasLeft and HasRight become true, and
			// UpdateBooleanReturn runs. Only _operator is written directly.
			this.PropertyName = propertyName;
			this._operator = op;
			this.Right = right;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="OperationFilterExpression"/> class.
		/// </summary>
		/// <param name="left">IFilterExpression that represents the value of the left side.</param>
		/// <param name="op">The operator to use for evaluating the left and right hand sides.</param>
		/// <param name="value">A literal value to use as the right hand side of the operation.</param>
		public OperationFilterExpression(IFilterExpression left, FilterExpressionOperatorType op, object value)
		{
			this._left = left;
			this._operator = op;
			this.Value = value;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="OperationFilterExpression"/> class.
		/// </summary>
		/// <param name="propertyName">The name of a property for a data source item to use as the left hand side of the operation.</param>
		/// <param name="op">The operator to use for evaluating the left and right hand sides.</param>
		/// <param name="value">A literal value to use as the right hand side of the operation.</param>
		public OperationFilterExpression(string propertyName, FilterExpressionOperatorType op, object value)
		{
			this.PropertyName = propertyName;
			this._operator = op;
			this.Value = value;
		}

		/// <summary>
		/// Resolves the value for <see cref="IsOperation"/>
		/// </summary>
		/// <value></value>
		public override bool IsOperation
		{
			get { return true; }
		}

		/// <summary>
		/// Performs the resolving of <see cref="FilterExpression.HasBooleanReturn"/>
		/// </summary>
		protected override bool ResolveHasBooleanReturn()
		{
			// Only the operator decides whether the result is boolean; the child expressions are
			// never consulted.
			return this.IsBooleanOperation;
		}

		/// <summary>
		/// Gets when the <see cref="FilterExpression.Operator"/> is one of
		/// <see cref="FilterExpressionOperatorType.Equal"/>,
		/// <see cref="FilterExpressionOperatorType.GreaterThan"/>,
		/// <see cref="FilterExpressionOperatorType.GreaterThanOrEqual"/>,
		/// <see cref="FilterExpressionOperatorType.LessThan"/>,
		/// <see cref="FilterExpressionOperatorType.LessThanOrEqual"/>,
		/// <see cref="FilterExpressionOperatorType.NotEqual"/> or
		/// <see cref="FilterExpressionOperatorType.None"/>.'
		/// </summary>
		public bool IsComparisonOperation
		{
			get
			{
				FilterExpressionOperatorType op = this.Operator;
				// None counts as a comparison here because Evaluate handles it as Equal.
				// IsBooleanOperation leaves None out, so an operation with operator None reports
				// no boolean return even though it evaluates to a bool.
				return (op == FilterExpressionOperatorType.Equal ||
					op == FilterExpressionOperatorType.GreaterThan ||
					op == FilterExpressionOperatorType.GreaterThanOrEqual ||
					op == FilterExpressionOperatorType.LessThan ||
					op == FilterExpressionOperatorType.LessThanOrEqual ||
					op == FilterExpressionOperatorType.NotEqual ||
					op == FilterExpressionOperatorType.None);
			}
		}


		/// <summary>
		/// Gets or sets the name of a property for a data source item to use as the <see cref="FilterExpression.Left"/> hand side of the operation.
		/// </summary>
		/// <exception cref="System.NotSupportedException">The <see cref="FilterExpression.Left"/> was already set to something that is not a <see cref="IPropertyReferenceFilterExpression"/></exception>
		public string PropertyName
		{
			get 
			{ 
				// The name is readable only while Left is a property reference; any other kind of
				// Left, or no Left, yields null.
				if (this._left == null || !this._left.IsPropertyReference)
					return null;
				return ((PropertyReferenceFilterExpression)this._left).PropertyReference;
			}
			set
			{
				// Assigning a name always replaces Left with a new property expression, whatever
				// Left held before, and marks HasLeft.
				this.Left = FilterExpression.Property(value);
			}
		}

		/// <summary>
		/// Gets if the <see cref="FilterExpression.Left"/> hand side is a <see cref="IPropertyReferenceFilterExpression"/>.
		/// </summary>
		public bool HasPropertyName
		{
			get { return this._left != null && this._left.IsPropertyReference;  }
		}

		/// <summary>
		/// Gets or sets a literal value to use as the <see cref="FilterExpression.Right"/> hand side of the operation.
		/// </summary>
		/// <exception cref="System.NotSupportedException">The <see cref="FilterExpression.Right"/> was already set to something that is not a <see cref="ILiteralFilterExpression"/></exception>
		public object Value
		{
			get
			{
				// The getter returns null in three cases: no right side, a null literal, or a
				// right side that is not a literal. A caller cannot tell these cases apart from
				// the returned value.
				if (this._right == null)
					return null;

				if (this._right.IsNull)
					return null;

				if(!this._right.IsLiteral)
					return null;

				return ((LiteralFilterExpression)this._right).LiteralValue;
			}
			set
			{
				// A null value is stored as a null literal rather than as a null Right, so
				// HasValue and HasRight still become true.
				if (value == null)
					this.Right = FilterExpression.NullLiteral();
				else
					this.Right = FilterExpression.Literal(value);
			}
		}

		/// <summary>
		/// Gets if the right hand side is a literal.
		/// </summary>
		public bool HasValue
		{
			// This is true for any non-null right side, including one that is not a literal, in
			// which case Value still returns null.
			get { return this._right != null; }
		}

		/// <summary>
		/// Gets or sets the object expression that should be evaluated first, (i.e. on the left side of the affixed operator).
		/// </summary>
		public IFilterExpression Left
		{
			get { return this._left; }
			set 
			{
				this._left = value;
				this._hasLeft = true;
				// The boolean-return state is recomputed on every assignment, because a child can
				// change what this expression resolves to.
				this.UpdateBooleanReturn();

			}
		}

		/// <summary>
		/// Gets a value indicating whether the <see cref="FilterExpression.Left"/> property has been set.
		/// </summary>
		public bool HasLeft
		{
			get { return this._hasLeft; }
		}

		/// <summary>
		/// Gets or sets the other object expression that should be evaluated, (i.e. on the right side of the affixed operator).
		/// </summary>
		public IFilterExpression Right
		{
			get { return this._right; }
			set 
			{
				this._right = value;
				this._hasRight = true;
				this.UpdateBooleanReturn();
			}
		}

		/// <summary>
		/// Gets a value indicating whether the <see cref="FilterExpression.Right"/> property has been set.
		/// </summary>
		public bool HasRight
		{
			get { return this._hasRight; }
		}

		/// <summary>
		/// Gets or sets the operator that should be used for evaluating the left/right hand sides.
		/// </summary>
		public FilterExpressionOperatorType Operator
		{
			get { return this._operator; }
			set
			{
				this._operator = value;
				this.UpdateBooleanReturn();
			}
		}

		/// <summary>
		/// Gets if the <see cref="FilterExpression.Operator"/> has been set to a value other than <see cref="FilterExpressionOperatorType.None"/>.
		/// </summary>
		public bool HasOperator
		{
			// None is the default operator, so an instance built with the parameterless
			// constructor reports no operator until one is set.
			get { return this._operator != FilterExpressionOperatorType.None; }
		}


		/// <summary>
		/// Gets when the <see cref="FilterExpression.Operator"/> is one of
		/// <see cref="FilterExpressionOperatorType.Equal"/>,
		/// <see cref="FilterExpressionOperatorType.GreaterThan"/>,
		/// <see cref="FilterExpressionOperatorType.GreaterThanOrEqual"/>,
		/// <see cref="FilterExpressionOperatorType.LessThan"/>,
		/// <see cref="FilterExpressionOperatorType.LessThanOrEqual"/>,
		/// <see cref="FilterExpressionOperatorType.NotEqual"/>,
		/// <see cref="FilterExpressionOperatorType.And"/>,
		/// <see cref="FilterExpressionOperatorType.Or"/> or
		/// <see cref="FilterExpressionOperatorType.Not"/>.'
		/// </summary>
		protected bool IsBooleanOperation
		{
			get
			{
				FilterExpressionOperatorType op = this.Operator;
				return (op == FilterExpressionOperatorType.Not ||
					op == FilterExpressionOperatorType.And ||
					op == FilterExpressionOperatorType.Or ||
					op == FilterExpressionOperatorType.Equal ||
					op == FilterExpressionOperatorType.GreaterThan ||
					op == FilterExpressionOperatorType.GreaterThanOrEqual ||
					op == FilterExpressionOperatorType.LessThan ||
					op == FilterExpressionOperatorType.LessThanOrEqual ||
					op == FilterExpressionOperatorType.NotEqual);
			}
		}

		/// <summary>
		/// Resolves the value for <see cref="FilterExpression.Precedence"/>
		/// </summary>
		/// <value></value>
		public override int Precedence
		{
			get
			{
				// These numbers order the operators relative to each other, and tighter-binding
				// operators get smaller numbers. For example, Multiply (6) comes before Add (9),
				// comparisons (11 to 17) come before And (18), and And comes before Or (19).
				switch (this.Operator)
				{
					case FilterExpressionOperatorType.Grouping:
						return 0;

					case FilterExpressionOperatorType.Not:
						return 4;

					case FilterExpressionOperatorType.Multiply:
						return 6;

					case FilterExpressionOperatorType.Divide:
						return 7;

					case FilterExpressionOperatorType.Modulo:
						return 8;

					case FilterExpressionOperatorType.Add:
						return 9;

					case FilterExpressionOperatorType.Subtract:
						return 10;

					case FilterExpressionOperatorType.LessThan:
						return 11;

					case FilterExpressionOperatorType.GreaterThan:
						return 12;

					case FilterExpressionOperatorType.LessThanOrEqual:
						return 13;

					case FilterExpressionOperatorType.GreaterThanOrEqual:
						return 14;

					case FilterExpressionOperatorType.Equal:
						return 16;

					case FilterExpressionOperatorType.NotEqual:
						return 17;

					case FilterExpressionOperatorType.And:
						return 18;

					case FilterExpressionOperatorType.Or:
						return 19;

					
					// None and any operator not listed share 99, the same value that literals,
					// property references and wrappers report.
					case FilterExpressionOperatorType.None:
						return 99;

					default:
						return 99;

				}

			}
		}

		/// <summary>
		/// Performs the evaluation of the operator specified with the provided filter expressions.
		/// </summary>
		/// <param name="item">The data source item to be evaluated.</param>
		/// <returns>The result of the evaluation, an object that may or may not be a boolean.</returns>
		public override object Evaluate(object item, IDataSourceDataProvider dataProvider, IDataSourceSchema schema)
		{
			// The operator alone selects the helper. An operator that is not in any group falls
			// through the switch to the NotSupportedException below.
			switch (this.Operator)
			{
                // these are arithmetic operators.
				case FilterExpressionOperatorType.Subtract:
				case FilterExpressionOperatorType.Multiply:
				case FilterExpressionOperatorType.Divide:
                case FilterExpressionOperatorType.Modulo:
                case FilterExpressionOperatorType.Add:
                    return this.EvaluateArithmetic(item, dataProvider, schema);           

				// these are comparison operators.
				case FilterExpressionOperatorType.None:
				case FilterExpressionOperatorType.Equal:
				case FilterExpressionOperatorType.NotEqual:
				case FilterExpressionOperatorType.GreaterThan:
				case FilterExpressionOperatorType.GreaterThanOrEqual:
				case FilterExpressionOperatorType.LessThan:
				case FilterExpressionOperatorType.LessThanOrEqual:
					return this.EvaluateComparison(item, dataProvider, schema);

				// these are logical operators
				case FilterExpressionOperatorType.And:
				case FilterExpressionOperatorType.Or:
				case FilterExpressionOperatorType.Not:
					return this.EvaluateLogical(item, dataProvider, schema);

				// this is used for compund expressions
				case FilterExpressionOperatorType.Grouping: {

					// if the left is not null, we are a unary (All)
					if (this.Left != null)
						return this.Left.Evaluate(item, dataProvider, schema);

					// if the left is null, we are a unary (Any)
					if (this.Right == null)
						return null;

					return this.Right.Evaluate(item, dataProvider, schema);
				}
			}

            // This is reached only for operators that match no case above.
            throw new NotSupportedException();
		}

		/// <summary>
		/// Performs the evaluation of the operator specified with the provided filter expressions.
		/// </summary>
		/// <param name="item">The data source item being evaluated.</param>
		/// <returns>The result of the comparison for a data source item.</returns>
		private object EvaluateComparison(object item, IDataSourceDataProvider dataProvider, IDataSourceSchema schema)
		{
			// The method computes a three-way result res (negative, zero or positive) for left
			// against right and then maps it onto the operator. None is read as Equal. Both sides
			// are always evaluated before any comparison is made.
			object left = null;
			object right = null;
			int res = -1;		// -1 returned when left or right hand side don't support IComparable

			// set up the left and right sides of the operator.
			if (this.Left != null)
                left = this.Left.Evaluate(item, dataProvider, schema);

			if (this.Right != null)
                right = this.Right.Evaluate(item, dataProvider, schema);

			// check for null instances.
			if (left == null && right == null)
				res = 0;

            // Any NaN operand makes every comparison false, including NotEqual. This check runs
            // before the null handling and the type coercion.
            if ((left is float && float.IsNaN((float)left)) ||
                (right is float && float.IsNaN((float)right)) ||
                (left is double && double.IsNaN((double)left)) ||
                (right is double && double.IsNaN((double)right)))
            {
                return false;
            }

            if (left is double && !(right is double))
                right = OperationFilterExpression.ConvertToDouble(right);

            if (right is double && !(left is double))
                left = OperationFilterExpression.ConvertToDouble(left);

            // when comparing DateTime to DateTimeOffset, coerce the DateTime to match the DateTimeOffset's value if the Kind is UTC or Local.
            // uses System.DateTimeOffset.ToLocalTime to determine local conversion, which accounts for DaylightSavingTime - which may not always match current time
            if (left is System.DateTime && right is System.DateTimeOffset)
            {
                // The offset decides the Kind of the converted value. A zero offset gives the UTC
                // clock time. An offset that equals the local zone's offset at that clock time
                // gives a Local DateTime. Any other offset gives the bare clock time.
                // DateTime.CompareTo compares ticks only and ignores Kind, so the clock time is
                // what gets compared.
                System.DateTimeOffset rightDateTimeOffset = (System.DateTimeOffset)right;
                if (rightDateTimeOffset.Offset.Equals(System.TimeSpan.Zero))
                {
                    right = rightDateTimeOffset.UtcDateTime;
                }
                else if (rightDateTimeOffset.Offset.Equals(System.TimeZoneInfo.Local.GetUtcOffset(rightDateTimeOffset.DateTime)))
                {
                    right = System.DateTime.SpecifyKind(rightDateTimeOffset.DateTime, System.DateTimeKind.Local);
                }
                else
                {
                    right = rightDateTimeOffset.DateTime;
                }
            }

            // when comparing DateTimeOffset to DateTime, coerce the DateTime to match the DateTimeOffset's value if the Kind is UTC or Local.
            // uses System.DateTimeOffset.ToLocalTime to determine local conversion, which accounts for DaylightSavingTime - which may not always match current time
            if (left is System.DateTimeOffset && right is System.DateTime)
            {
                // This mirrors the block above for a DateTimeOffset on the left side, so either
                // operand order reaches the same DateTime-to-DateTime comparison.
                System.DateTimeOffset leftDateTimeOffset = (System.DateTimeOffset)left;
                if (leftDateTimeOffset.Offset.Equals(System.TimeSpan.Zero))
                {
                    left = leftDateTimeOffset.UtcDateTime;
                }
                else if (leftDateTimeOffset.Offset.Equals(System.TimeZoneInfo.Local.GetUtcOffset(leftDateTimeOffset.DateTime)))
                {
                    left = System.DateTime.SpecifyKind(leftDateTimeOffset.DateTime, System.DateTimeKind.Local);
                }
                else
                {
                    left = leftDateTimeOffset.DateTime;
                }
            }

			// validate the left value is an instance of ICompare
			IComparable l = null;
			IComparable r = null;
			
			// Each operand is used as IComparable only if it implements the interface. For
			// built-in types, CompareTo throws ArgumentException when the other operand is of a
			// different non-null type.
			if (left is IComparable)
				l = (IComparable)left;
			
			if (right is IComparable)
				r = (IComparable)right;

			// prefer the left side if they are not the same type.
			if (l is IComparable)
			{
				// A null right side makes a comparable left side greater in the usual case,
				// because built-in CompareTo(null) returns 1. If CompareTo(null) returns 0, the
				// result is forced to -1 so that a value is never reported equal to null.
				if(right == null)
				{
					res = l.CompareTo(null);

					if (res == 0)
						res = -1;
				}
				else
					res = l.CompareTo(right);
			}
			else if (right is IComparable) // check the right side
			{
				// A null left side is compared through the right side. When CompareTo(null) is
				// positive, as it is for built-in types, res becomes -1. For example, null against
				// 3 is LessThan true and Equal false.
				if(left == null)
				{
					int s = r.CompareTo(null);
					
					if (s == 0)
						res = 1;
					else
					{
						res = 1;
						if (s == 0)
							res = 0;
						if (s > 0)
							res = -1;
					}
				}
				else
				{
					// The comparison is made from the right side's point of view, so the sign is
					// flipped. For example, left 2 (not comparable) against right 7 gives s =
					// 7.CompareTo(2) > 0, so res is -1 and left is less than right.
					int s = r.CompareTo(left);
					res = 1;
					if (s==0)
						res = 0;
					if (s>0)
						res = -1;
				}
					
			}
            else
            {
                // handle null check after trying to use IComparable
                string leftStr = null;
                string rightStr = null;

                // This branch is reached only when neither operand is IComparable, and both are
                // then compared by their ToString text. A null text counts as smaller than any
                // text, and two nulls count as equal.
                if (left != null)
                {
                    leftStr = left.ToString();
                }
                if (right != null)
                {
                    rightStr = right.ToString();
                }

                // string.CompareTo is culture-sensitive, so the order of the text follows the
                // current culture rather than ordinal character codes.
                if(leftStr != null)
                {
                    if(rightStr == null)
                        res = 1;
                    else
                        res = leftStr.CompareTo(rightStr);
                }
                else if (rightStr != null)
                {
                     if(leftStr == null)
                        res = -1;
                     else
                     {
                         int s = rightStr.CompareTo(leftStr);
					 
                        res = 1;
				        if (s==0)
					        res = 0;
				        if (s>0)
					        res = -1;
                     }
                }
                else
                    res = 0;
            }          

			// evaluate the operator.
			switch (this.Operator)
			{
				// Equality uses only the sign of res. Two null operands arrive here with res 0 and
				// compare equal.
				case FilterExpressionOperatorType.None:
				case FilterExpressionOperatorType.Equal:
                    return res == 0;

				case FilterExpressionOperatorType.GreaterThan:
                    return res > 0;

				case FilterExpressionOperatorType.GreaterThanOrEqual:
                    return res >= 0;

				case FilterExpressionOperatorType.LessThan:
                    return res < 0;

				case FilterExpressionOperatorType.LessThanOrEqual:
                    return res <= 0;

				case FilterExpressionOperatorType.NotEqual:
                    return res != 0;

			}

			// bad return value
			throw new InvalidOperationException();

		}



		internal static double ConvertToDouble(object x)
		{
			if (x is DateTime)
				return ((DateTime)x).Ticks;

			return System.Convert.ToDouble(x);

		}

		/// <summary>
		/// Performs a logical evaluation of the operator specified with the provided filter expressions.
		/// </summary>
		/// <param name="item">The data source item being evaluated.</param>
		/// <returns>The result of the logical evaluation for a data source item.</returns>
		/// <exception cref="System.InvalidOperationException">
		/// When a bad operator is specified.
		/// </exception>
		private object EvaluateLogical(object item, IDataSourceDataProvider dataProvider, IDataSourceSchema schema)
		{
			// Both sides are evaluated in full before combining, so there is no short-circuit. A
			// right side that would throw still runs when the left side is already false.
			object left = null;
			object right = null;
  
			// set up the left and right sides of the operator.
			if (this.Left != null)
                left = this.Left.Evaluate(item, dataProvider, schema);

			if (this.Right != null)
                right = this.Right.Evaluate(item, dataProvider, schema);

			// Null sides count as false, and two null sides give false for every logical operator,
			// including Not.
			if (right == null && left == null)
				return false;

            // pick up the left side for null checks, as the right can be null when not.
			if (right == null)
				right = false;

			if (left == null) 
				left = false;

			switch (this.Operator)
			{
				// the evalution only has a literal value		
				case FilterExpressionOperatorType.And:
					// The casts require each non-null side to be a boxed bool. Any other result
					// throws InvalidCastException.
					return (bool)left && (bool)right;

				// Not is unary. It negates Left when a Left expression exists and otherwise
				// negates Right, so Not(null) with only a Right set gives true.
				case FilterExpressionOperatorType.Not:
					if (this.Left == null)
						return !((bool)right);
					else
						return !((bool)left);

				case FilterExpressionOperatorType.Or:
                    return (bool)left || (bool)right;

			}

            // This is reached only if Operator was not And, Or or Not.
            return false;

		}

		/// <summary>
		/// Performs an arithmetic evaluation on the specified item.
		/// </summary>
		/// <param name="item">The data source item being evaluated.</param>
		/// <returns>The result of the logical evaluation for a data source item.</returns>
		/// <exception cref="System.NotSupportedException">
		///		when value types other than numeric values are found.
		/// </exception>
		private object EvaluateArithmetic(object item, IDataSourceDataProvider dataProvider, IDataSourceSchema schema)
		{
			// Arithmetic happens without any numeric conversion. Each unboxing cast below requires
			// the operand to be boxed as exactly that type, so mixing, for example, an int and a
			// double throws InvalidCastException.
			object left = null;
			object right = null;

			// set up the left and right sides of the operator.
			if (this.Left != null)
                left = this.Left.Evaluate(item, dataProvider, schema);

			if (this.Right != null)
                right = this.Right.Evaluate(item, dataProvider, schema);

			// A missing operand makes the operation an identity. For example, null + 5 returns 5
			// unchanged, and two nulls return null.
			if (left == null)
				return right;

			if (right == null)
				return left;

			// Types are tried from widest to narrowest: decimal, double, float, long, int, short,
			// byte. The first type that either side has decides the casts for both sides.
			if (left is Decimal || right is Decimal) 
			{
				switch (this.Operator)
				{
					case FilterExpressionOperatorType.Add:
						return (Decimal)left + (Decimal)right;

					case FilterExpressionOperatorType.Divide:
						return (Decimal)left / (Decimal)right;

					case FilterExpressionOperatorType.Modulo:
						return (Decimal)left % (Decimal)right;

					case FilterExpressionOperatorType.Multiply:
						return (Decimal)left * (Decimal)right;

					case FilterExpressionOperatorType.Subtract:
						return (Decimal)left - (Decimal)right;
				}
                
			}

			if (left is double || right is double) 
			{
				switch (this.Operator)
				{
					case FilterExpressionOperatorType.Add:
						return (double)left + (double)right;
                            
					case FilterExpressionOperatorType.Divide:
						// Double division follows IEEE rules, so dividing by 0.0 gives infinity or
						// NaN rather than throwing. The integer branches below throw
						// DivideByZeroException instead.
						return (double)left / (double)right;

					case FilterExpressionOperatorType.Modulo:
						return (double)left % (double)right;

					case FilterExpressionOperatorType.Multiply:
						return (double)left * (double)right;

					case FilterExpressionOperatorType.Subtract:
						return (double)left - (double)right;

				}
			}

			if (left is System.Single || right is System.Single) 
			{
				switch (this.Operator)
				{
					case FilterExpressionOperatorType.Add:
						return (System.Single)left + (System.Single)right;
                            
					case FilterExpressionOperatorType.Divide:
						return (System.Single)left / (System.Single)right;

					case FilterExpressionOperatorType.Modulo:
						return (System.Single)left % (System.Single)right;

					case FilterExpressionOperatorType.Multiply:
						return (System.Single)left * (System.Single)right;

					case FilterExpressionOperatorType.Subtract:
						return (System.Single)left - (System.Single)right;
				}
			}

            if (left is System.Int64 || right is System.Int64)
            {
				switch (this.Operator)
				{
                    case FilterExpressionOperatorType.Add:
                        return (System.Int64)left + (System.Int64)right;

					case FilterExpressionOperatorType.Divide:
                        return (System.Int64)left / (System.Int64)right;

                    case FilterExpressionOperatorType.Modulo:
                        return (System.Int64)left % (System.Int64)right;

                    case FilterExpressionOperatorType.Multiply:
                        return (System.Int64)left * (System.Int64)right;

                    case FilterExpressionOperatorType.Subtract:
                        return (System.Int64)left - (System.Int64)right;
				}
            }

            if (left is System.Int32 || right is System.Int32)
            {
				switch (this.Operator)
				{
                    case FilterExpressionOperatorType.Add:
                        return (System.Int32)left + (System.Int32)right;

                    case FilterExpressionOperatorType.Divide:
                        return (System.Int32)left / (System.Int32)right;

                    case FilterExpressionOperatorType.Modulo:
                        return (System.Int32)left % (System.Int32)right;

                    case FilterExpressionOperatorType.Multiply:
                        return (System.Int32)left * (System.Int32)right;

                    case FilterExpressionOperatorType.Subtract:
                        return (System.Int32)left - (System.Int32)right;
				}
            }

            if (left is System.Int16 || right is System.Int16)
            {
				switch (this.Operator)
				{
                    case FilterExpressionOperatorType.Add:
                        // C# promotes short and byte operands to int, so these branches return a
                        // boxed int. For example, a short 3 plus a short 4 gives int 7.
                        return (System.Int16)left + (System.Int16)right;

                    case FilterExpressionOperatorType.Divide:
                        return (System.Int16)left / (System.Int16)right;

                    case FilterExpressionOperatorType.Modulo:
                        return (System.Int16)left % (System.Int16)right;

                    case FilterExpressionOperatorType.Multiply:
                        return (System.Int16)left * (System.Int16)right;

                    case FilterExpressionOperatorType.Subtract:
                        return (System.Int16)left - (System.Int16)right;
				}
            }

            if (left is System.Byte || right is System.Byte)
            {
				switch (this.Operator)
				{
                    case FilterExpressionOperatorType.Add:
                        return (System.Byte)left + (System.Byte)right;

                    case FilterExpressionOperatorType.Divide:
                        return (System.Byte)left / (System.Byte)right;

                    case FilterExpressionOperatorType.Modulo:
                        return (System.Byte)left % (System.Byte)right;

                    case FilterExpressionOperatorType.Multiply:
                        return (System.Byte)left * (System.Byte)right;

                    case FilterExpressionOperatorType.Subtract:
                        return (System.Byte)left - (System.Byte)right;
				}
            }

			// This is reached when both operands are non-null and neither is one of the listed
			// numeric types, for example two strings.
			throw new NotSupportedException();
		}
	}
}
