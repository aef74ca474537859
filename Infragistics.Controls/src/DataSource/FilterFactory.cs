/*
 * Provides a fluent way to build filter expression trees. Each builder method creates its node
 * through FilterExpression.Property, Literal, Operation or Function and holds no expression state
 * of its own, so callers nest the returned expressions to form a tree. Build passes the shared
 * instance to a callback and returns whatever expression the callback builds. Overloads that take
 * a string or int turn that argument into a literal node before building the function node.
 */
using System;

namespace Infragistics.Controls.DataSource
{
    [DontHide]
    [DontObfuscate]
    public class FilterFactory
    {
        #region Singleton

        /// <summary>
        /// Created on first access to Instance and reused afterwards.
        /// </summary>
        private static FilterFactory _instance;

        #endregion Singleton

        #region Fields

        /// <summary>
        /// Starts as DateTime.MinValue until a caller sets it.
        /// </summary>
        private DateTime _todayOverride = DateTime.MinValue;

        #endregion Fields

        #region Properties

        public DateTime TodayOverride
        {
            get { return this._todayOverride; }
            set { this._todayOverride = value; }
        }

        /// <summary>
        /// The constructor is public, so separate instances can exist beside the shared Instance;
        /// they build the same expressions because the builder methods read no instance state.
        /// </summary>
        public FilterFactory()
        {
        }

        /// <summary>
        /// Creates the shared factory on the first read and returns that same object on every later
        /// read.
        /// </summary>
        public static FilterFactory Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new FilterFactory();
                }

                return _instance;
            }
        }

        #endregion Properties

        #region Methods

        #region Static

        /// <summary>
        /// Builds a new filter expression to be used when filtering a collection.
        /// </summary>
        /// <param name="callback">The callback used to build the expression.</param>
        public static FilterExpression Build(DataSourceFilterBuilderBuildCallback callback)
        {
            // Uses the shared instance rather than a new one; the callback's return value, null
            // included, is returned unchanged.
            var factory = FilterFactory.Instance;
            return callback(factory);
        }

        #endregion Static

        #region Instance

        #region Structure

        /// <summary>
        /// Leaf node naming a property of the filtered items; it is usually combined with Literal
        /// through the operators below.
        /// </summary>
        public FilterExpression Property(string propertyName)
        {
            return FilterExpression.Property(propertyName);
        }

        /// <summary>
        /// Leaf node holding a constant value; the string and int overloads further down use this
        /// same call for their extra arguments.
        /// </summary>
        public FilterExpression Literal(object value)
        {
            return FilterExpression.Literal(value);
        }

        /// <summary>
        /// Built as a unary Grouping operation with null as the right operand, wrapping one
        /// expression as a single unit.
        /// </summary>
        public FilterExpression Group(IFilterExpression expression)
        {
            return FilterExpression.Operation(expression, FilterExpressionOperatorType.Grouping, null);
        }

        #endregion Structure

        #region Operators

        /// <summary>
        /// Each binary operator keeps the argument order: left becomes the left operand of the
        /// operation node and right the right one.
        /// </summary>
        public FilterExpression And(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.And, right);
        }

        public FilterExpression Or(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.Or, right);
        }

        /// <summary>
        /// Not is unary like Group: the operand goes on the left and the right side is null.
        /// </summary>
        public FilterExpression Not(IFilterExpression expression)
        {
            return FilterExpression.Operation(expression, FilterExpressionOperatorType.Not, null);
        }

        public FilterExpression Add(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.Add, right);
        }

        public FilterExpression Divide(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.Divide, right);
        }

        /// <summary>
        /// The comparison operators build the same two-operand shape as the logical and arithmetic
        /// ones; only the operator type differs.
        /// </summary>
        public FilterExpression Equal(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.Equal, right);
        }

        public FilterExpression GreaterThan(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.GreaterThan, right);
        }

        public FilterExpression GreaterThanOrEqual(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.GreaterThanOrEqual, right);
        }

        public FilterExpression LessThan(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.LessThan, right);
        }

        public FilterExpression LessThanOrEqual(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.LessThanOrEqual, right);
        }

        /// <summary>
        /// The method name Modulus maps to the operator type Modulo.
        /// </summary>
        public FilterExpression Modulus(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.Modulo, right);
        }

        public FilterExpression Multiply(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.Multiply, right);
        }

        public FilterExpression NotEqual(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.NotEqual, right);
        }

        public FilterExpression Subtract(IFilterExpression left, IFilterExpression right)
        {
            return FilterExpression.Operation(left, FilterExpressionOperatorType.Subtract, right);
        }

        #endregion Operators

        #region Functions

        #region Math

        /// <summary>
        /// The function builders pass their arguments to the function node in the order given here;
        /// one-argument functions pass only that expression.
        /// </summary>
        public FilterExpression Ceiling(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Ceiling, expression);
        }

        public FilterExpression Floor(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Floor, expression);
        }

        public FilterExpression Round(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Round, expression);
        }

        #endregion Math

        #region String

        /// <summary>
        /// Two overloads per argument shape: the IFilterExpression form takes any expression, the
        /// string form first wraps the text in a literal. For example, Concat(Property("Name"),
        /// "x") gives a Concat function over the Name property and a literal "x".
        /// </summary>
        public FilterExpression Concat(IFilterExpression expression, IFilterExpression toAppend)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Concat, expression, toAppend);
        }

        public FilterExpression Concat(IFilterExpression expression, string toAppend)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Concat, expression, FilterExpression.Literal(toAppend));
        }

        /// <summary>
        /// The whole string comes first and the searched text second; the string overload below
        /// wraps the searched text in a literal.
        /// </summary>
        public FilterExpression Contains(IFilterExpression wholeString, IFilterExpression subString)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Contains, wholeString, subString);
        }

        public FilterExpression Contains(IFilterExpression wholeString, string subString)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Contains, wholeString, FilterExpression.Literal(subString));
        }


        /// <summary>
        /// Same argument order as Contains: the whole string, then the text expected at its end.
        /// </summary>
        public FilterExpression EndsWith(IFilterExpression wholeString, IFilterExpression subString)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.EndsWith, wholeString, subString);
        }

        public FilterExpression EndsWith(IFilterExpression wholeString, string subString)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.EndsWith, wholeString, FilterExpression.Literal(subString));
        }

        /// <summary>
        /// The target comes first and the text to find second, the same shape as Contains.
        /// </summary>
        public FilterExpression IndexOf(IFilterExpression target, IFilterExpression toFind)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.IndexOf, target, toFind);
        }

        public FilterExpression IndexOf(IFilterExpression target, string toFind)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.IndexOf, target, FilterExpression.Literal(toFind));
        }

        /// <summary>
        /// Takes one expression and adds no further arguments.
        /// </summary>
        public FilterExpression Length(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Length, expression);
        }

        /// <summary>
        /// Four overloads cover each mix of expression and string for the search and replacement
        /// text; each string becomes a literal, and the argument order stays target, search,
        /// replacement.
        /// </summary>
        public FilterExpression Replace(IFilterExpression target, IFilterExpression toFind, IFilterExpression replacement)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Replace, target, toFind, replacement);
        }

        public FilterExpression Replace(IFilterExpression target, string toFind, IFilterExpression replacement)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Replace, target, FilterExpression.Literal(toFind), replacement);
        }

        public FilterExpression Replace(IFilterExpression target, IFilterExpression toFind, string replacement)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Replace, target, toFind, FilterExpression.Literal(replacement));
        }

        public FilterExpression Replace(IFilterExpression target, string toFind, string replacement)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Replace, target, FilterExpression.Literal(toFind), FilterExpression.Literal(replacement));
        }

        /// <summary>
        /// Same argument order as EndsWith, with the text expected at the start.
        /// </summary>
        public FilterExpression StartsWith(IFilterExpression wholeString, IFilterExpression subString)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.StartsWith, wholeString, subString);
        }

        public FilterExpression StartsWith(IFilterExpression wholeString, string subString)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.StartsWith, wholeString, FilterExpression.Literal(subString));
        }

        /// <summary>
        /// Substring takes either a start only or a start and a length; int arguments become
        /// literals, so Substring(e, 2, 3) builds a Substring function with e and the literals 2
        /// and 3.
        /// </summary>
        public FilterExpression Substring(IFilterExpression wholeString, IFilterExpression startIndex)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Substring, wholeString, startIndex);
        }

        public FilterExpression Substring(IFilterExpression wholeString, int startIndex)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Substring, wholeString, FilterExpression.Literal(startIndex));
        }

        public FilterExpression Substring(IFilterExpression expression, IFilterExpression startIndex, IFilterExpression length)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Substring, expression, startIndex, length);
        }

        public FilterExpression Substring(IFilterExpression expression, int startIndex, IFilterExpression length)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Substring, expression, FilterExpression.Literal(startIndex), length);
        }


        public FilterExpression Substring(IFilterExpression expression, IFilterExpression startIndex, int length)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Substring, expression, startIndex, FilterExpression.Literal(length));
        }

        public FilterExpression Substring(IFilterExpression expression, int startIndex, int length)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Substring, expression, FilterExpression.Literal(startIndex), FilterExpression.Literal(length));
        }

        /// <summary>
        /// ToLower, ToUpper and Trim each take one string expression and add no arguments.
        /// </summary>
        public FilterExpression ToLower(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.ToLower, expression);
        }

        public FilterExpression ToUpper(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.ToUpper, expression);
        }

        public FilterExpression Trim(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Trim, expression);
        }

        #endregion String

        #region Date

        /// <summary>
        /// The date-part functions take one expression each and pass it as the only argument.
        /// </summary>
        public FilterExpression Day(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Day, expression);
        }

        public FilterExpression Hour(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Hour, expression);
        }

        public FilterExpression Minute(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Minute, expression);
        }

        public FilterExpression Month(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Month, expression);
        }

        public FilterExpression Second(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Second, expression);
        }

        public FilterExpression Year(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Year, expression);
        }

        #endregion Date

        #region Type

        /// <summary>
        /// Date and Time take one expression and build the function types of those names.
        /// </summary>
        public FilterExpression Date(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Date, expression);
        }

        public FilterExpression Time(IFilterExpression expression)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Time, expression);
        }

        #endregion Type

        #region Misc

        /// <summary>
        /// Builds a function node with no arguments.
        /// </summary>
        public FilterExpression Now()
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Now);
        }

        /// <summary>
        /// The schema property type is passed as a literal argument after the expression.
        /// </summary>
        public FilterExpression IsOf(IFilterExpression expression, DataSourceSchemaPropertyType type)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.IsOf, expression, FilterExpression.Literal(type));
        }

        /// <summary>
        /// Same shape as IsOf: the expression first, then the target type wrapped in a literal.
        /// </summary>
        public FilterExpression Cast(IFilterExpression expression, DataSourceSchemaPropertyType type)
        {
            return FilterExpression.Function(FilterExpressionFunctionType.Cast, expression, FilterExpression.Literal(type));
        }

        #endregion Misc

        #endregion Functions

        #endregion Instance

        #endregion Methods
    }
}
