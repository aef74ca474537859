/*
 * Evaluates a named function such as rounding, a date part, a string operation, a type test or a
 * type cast over up to three evaluated argument expressions for one data item. Evaluate evaluates
 * the arguments in order into arg0 to arg2 and then switches on FunctionType. Most functions
 * replace null arguments with 0 or an empty string before casting. Type names for IsOf and Cast
 * are resolved by GetTargetType and GetLiteralTargetType, and CoerceType then converts values
 * through System.Convert.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.DataSource
{
	/// <summary>
	/// An expression that evaulates to nothing other than itself.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class FunctionFilterExpression : FilterExpression, IFunctionFilterExpression
	{
		/// <summary>
		/// Ceiling is the default function, so an expression built with the parameterless
		/// constructor rounds up its first argument until FunctionType is changed.
		/// </summary>
		private FilterExpressionFunctionType _function = FilterExpressionFunctionType.Ceiling;
		private FilterExpressionCollection _functionArguments = new FilterExpressionCollection();
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FunctionFilterExpression"/> class for the designer.
		/// </summary>
		public FunctionFilterExpression()
		{
			
		}

		/// <summary>
		/// Initializes a new instance of the FunctionFilterExpression class.
		/// </summary>
		/// <param name="function">A <see cref="FilterExpressionFunctionType"/> specifying the function to use.</param>
		/// <param name="args">A collection of arguments specific to to the <see cref="FilterExpressionFunctionType"/> being used.</param>
		public FunctionFilterExpression(FilterExpressionFunctionType function, params IFilterExpression[] args)
		{
			this._function = function;

			// Arguments keep the order in which they were passed, and that position is their
			// meaning. For example, Substring reads the text from position 0, the start from 1 and
			// the length from 2.
			for (int i = 0; i < args.Length; i++)
			{
				this._functionArguments.Add(args[i]);
			}
		}

		/// <summary>
		/// Resolves the value for <see cref="IsFunction"/>
		/// </summary>
		/// <value></value>
		public override bool IsFunction
		{
			get { return true; }
		}

		/// <summary>
		/// Resolves the value for <see cref="FilterExpression.HasBooleanReturn"/>
		/// </summary>
		protected override bool ResolveHasBooleanReturn()
		{
			return this.IsBooleanFunction;
		}

        
		/// <summary>
		/// Gets or sets the type of function that is being used.
		/// </summary>
		public FilterExpressionFunctionType FunctionType
		{
			get { return this._function;  }
			set 
			{
				this._function = value;
				this.UpdateBooleanReturn();
			}
		}

		/// <summary>
		/// Gets when the <see cref="FilterExpression.FunctionType"/> is one of
		/// <see cref="FilterExpressionFunctionType.Contains"/>,
		/// <see cref="FilterExpressionFunctionType.EndsWith"/> or
		/// <see cref="FilterExpressionFunctionType.StartsWith"/>.'.
		/// </summary>
		protected bool IsBooleanFunction
		{
			get
			{
				FilterExpressionFunctionType f = this.FunctionType;
				return (f == FilterExpressionFunctionType.Contains || 
						f == FilterExpressionFunctionType.EndsWith ||
						f == FilterExpressionFunctionType.StartsWith);
			}
		}

		/// <summary>
		/// Gets the function arguments specific to the <see cref="FunctionType"/>.
		/// </summary>
		public FilterExpressionCollection FunctionArguments
		{
			get { return this._functionArguments; }
		}

		/// <summary>
		/// Gets a value indicating whether the FunctionArguments has values.
		/// </summary>
		public bool HasFunctionArguments
		{
			get { return this._functionArguments.All.Count > 0; }
		}

		/// <summary>
		/// Performs the evaluation of the functional expression specified with
		/// the given arguments against a given data souce item.
		/// </summary>
		/// <param name="item">The data source item being evaluated.</param>
		/// <returns>The result of the functional evalution for a data source item.</returns>
		/// <exception cref="System.NotSupportedException">If bad a function is specified.</exception>
		public override object Evaluate(object item, IDataSourceDataProvider dataProvider, IDataSourceSchema schema)
		{
			object arg0 = null;
			object arg1 = null;
			object arg2 = null;
          
			// A null entry in the argument list is not evaluated and counts as a null argument.
			IList<IFilterExpression> args = this.FunctionArguments.All;
			if (args.Count > 0) 
			{
                for (int i = 0; i < args.Count; i++)
                {
                    object arg = null;
                    if (!(args[i] == null))
                    {
                        arg = args[i].Evaluate(item, dataProvider, schema);
                    }

                    // Only positions 0 to 2 are kept. The loop still evaluates arguments at
                    // positions 3 and 4 and stops after position 4, so with six arguments the
                    // sixth is never evaluated.
                    switch (i)
                    {
                        case 0:
                            arg0 = arg;
                            break;

                        case 1:
                            arg1 = arg;
                            break;

                        case 2:
                            arg2 = arg;
                            break;

                        case 3:
                            break;
                    }

                    if (i > 3)
                        break;
                }
			}

			switch (this.FunctionType) 
			{
				case FilterExpressionFunctionType.Ceiling: 
				{
                    // A null argument becomes a boxed int 0, which ConvertToDouble turns into 0.0,
                    // so Ceiling(null) returns 0.0.
                    if (arg0 == null)
                        arg0 = 0;

                    // A decimal stays a decimal. Every other type is rounded as a double, and a
                    // DateTime is rounded as its tick count.
                    if (arg0 is System.Decimal) 
					{
						return Math.Ceiling((decimal)arg0);
					}

					if (!(arg0 is double)) 
					{
						arg0 = OperationFilterExpression.ConvertToDouble(arg0);
					}

					return Math.Ceiling((double)arg0);
				}

				case FilterExpressionFunctionType.Floor: 
				{
					if (arg0 == null)
                        arg0 = 0;
                    
                    if (arg0 is System.Decimal) 
					{
						return Math.Floor((decimal)arg0);
					}

					if (!(arg0 is System.Double)) 
					{
						arg0 = OperationFilterExpression.ConvertToDouble(arg0);
					}

					return (double)Math.Floor((double)arg0);
				}
							
				case FilterExpressionFunctionType.Round: 
				{
					if (arg0 == null)
                        arg0 = 0;
                    

					if (arg0 is decimal) 
					{
						// Math.Round without a mode rounds midpoints to the even neighbour. For
						// example, 2.5 gives 2 and 3.5 gives 4, for both the decimal and the
						// double branches.
						return Math.Round((decimal)arg0);
					}

					if (!(arg0 is double)) 
					{
						arg0 = OperationFilterExpression.ConvertToDouble(arg0);
					}

					return (double)Math.Round((double)arg0);
				}
							             
				case FilterExpressionFunctionType.Day: 
				{
                    // For all the date-part functions, a null argument gives int 0. A
                    // DateTimeOffset gives its own clock fields in its offset. Any other type must
                    // be a DateTime, or the cast throws InvalidCastException.
                    if (arg0 == null)
                        return 0;

                    if (arg0 is DateTimeOffset)
                        return ((DateTimeOffset)arg0).Day;

                    return ((System.DateTime)arg0).Day;
				}
							
				case FilterExpressionFunctionType.Hour: 
				{
                    if (arg0 == null)
                        return 0;

                    if (arg0 is DateTimeOffset)
                        return ((DateTimeOffset)arg0).Hour;

                    return ((System.DateTime)arg0).Hour;
				}
							
				case FilterExpressionFunctionType.Minute: 
				{
                    if (arg0 == null)
                        return 0;

                    if (arg0 is DateTimeOffset)
                        return ((DateTimeOffset)arg0).Minute;

                    return ((System.DateTime)arg0).Minute;
				}
							
				case FilterExpressionFunctionType.Month: 
				{
                    if (arg0 == null)
                        return 0;

                    if (arg0 is DateTimeOffset)
                        return ((DateTimeOffset)arg0).Month;

                    return ((System.DateTime)arg0).Month;
				}
							
				case FilterExpressionFunctionType.Year: 
				{
                    if (arg0 == null)
                        return 0;

                    if (arg0 is DateTimeOffset)
                        return ((DateTimeOffset)arg0).Year;

                    return ((System.DateTime)arg0).Year;
				}
							
				case FilterExpressionFunctionType.Second: 
				{
                    if (arg0 == null)
                        return 0;

                    if (arg0 is DateTimeOffset)
                        return ((DateTimeOffset)arg0).Second;

                    return ((System.DateTime)arg0).Second;
				}
							
				// Both branches return a DateTime at midnight; for a DateTimeOffset this is the
				// date of its own clock time, with the offset dropped.
				case FilterExpressionFunctionType.Date: 
				{
                    if (arg0 == null)
                        return 0;

                    if (arg0 is DateTimeOffset)
                        return ((DateTimeOffset)arg0).Date;

                    return ((System.DateTime)arg0).Date;
				}
							
				case FilterExpressionFunctionType.Time: 
				{
                    // Time returns its argument unchanged, so the full date and time value is what
                    // a comparison receives.
                    if (arg0 == null)
                        return 0;

                    if (arg0 is DateTimeOffset)
                        return (DateTimeOffset)arg0;

                    return (System.DateTime)arg0;
				}
							
				case FilterExpressionFunctionType.Now: 
				{
					// The arguments are ignored, and the local time is read on every evaluation.
					return System.DateTime.Now;
				}

				case FilterExpressionFunctionType.IsOf: 
				{
					// The type comes from arg1 as a schema type or a type name. A null value
					// always passes the test. Assignability also accepts subclasses and
					// implemented interfaces.
					Type propType = this.GetTargetType(arg1, arg2);

					object obj = arg0;
					if (obj == null)
						return true;

					if (propType == null)
						return false;

					if (propType.IsAssignableFrom(obj.GetType()))
						return true;

					return false;
				}
				case FilterExpressionFunctionType.Cast: 
				{
					// A null value or an unresolved type yields null. Otherwise the value is
					// converted to the type resolved from arg1.
					Type propType = this.GetTargetType(arg1, arg2);

					object obj = arg0;
					if (obj == null)
						return null;

					if (propType == null)
						return null;

					return this.CoerceType(obj, propType);
				}
                case FilterExpressionFunctionType.Concat: 
				{
					if (arg0 == null)
                        arg0 = "";

                    if (arg1 == null)
                        arg1 = "";

                    // Both arguments must already be strings, and nulls count as empty text. Any
                    // other type throws InvalidCastException.
                    return ((String)arg0 + "" + (String)arg1);
				}
                case FilterExpressionFunctionType.EndsWith: 
				{
					if (arg0 == null)
                        arg0 = "";

                    if (arg1 == null)
                        arg1 = "";

                    return ((String)arg0).EndsWith((String)arg1);
				}
                case FilterExpressionFunctionType.IndexOf: 
				{
					if (arg0 == null)
                        arg0 = "";

                    if (arg1 == null)
                        arg1 = "";

                    // The result is -1 when the text is not found and 0 when the search text is
                    // empty.
                    return ((String)arg0).IndexOf((String)arg1);
				}
                case FilterExpressionFunctionType.Length: 
				{
					if (arg0 == null)
                        arg0 = "";

                    return ((String)arg0).Length;
				}
                case FilterExpressionFunctionType.Replace: 
				{
					if (arg0 == null)
                        arg0 = "";

                    if (arg1 == null)
                        arg1 = "";

                    if (arg2 == null)
                        arg2 = "";

                    return ((String)arg0).Replace((String)arg1, (String)arg2);
				}
                case FilterExpressionFunctionType.StartsWith: 
				{
					if (arg0 == null)
                        arg0 = "";

                    if (arg1 == null)
                        arg1 = "";

                    return ((String)arg0).StartsWith((String)arg1);
				}
                case FilterExpressionFunctionType.Substring: 
				{
					if (arg0 == null)
                        arg0 = "";

                    // The start must be a boxed int. A missing length takes the rest of the
                    // string, and an out-of-range start or length throws
                    // ArgumentOutOfRangeException.
                    if (arg1 == null)
                        arg1 = 0;

                    if (arg2 == null)
                        return ((String)arg0).Substring((int)arg1);
                    else
                        return ((String)arg0).Substring((int)arg1, (int)arg2);
				}
                case FilterExpressionFunctionType.Contains:
				{
					if (arg0 == null)
                        arg0 = "";

                    if (arg1 == null)
                        arg1 = "";

                    // An empty search text always matches, so a null search argument makes
                    // Contains, StartsWith and EndsWith true. Contains compares ordinally, while
                    // StartsWith and EndsWith with a string argument use the current culture.
                    return ((String)arg0).Contains((String)arg1);
				}
                case FilterExpressionFunctionType.ToLower:
				{
					if (arg0 == null)
                        arg0 = "";

                    // Lowercasing and uppercasing use the current culture.
                    return ((String)arg0).ToLower();
				}
                case FilterExpressionFunctionType.ToUpper:
				{
					if (arg0 == null)
                        arg0 = "";

                    return ((String)arg0).ToUpper();
				}

                case FilterExpressionFunctionType.Trim:
				{
					if (arg0 == null)
                        arg0 = "";

                    return ((String)arg0).Trim();
				}
			}

		   throw new NotSupportedException();
		}

		/// <summary>
		/// Resolves the value for <see cref="FilterExpression.Precedence"/>
		/// </summary>
		/// <value></value>
		public override int Precedence
		{
			get
			{
				// IsOf binds loosely at 15, which places it with the comparisons of
				// OperationFilterExpression. Cast binds at 5, and all other functions bind tightly
				// at 2.
				switch (this.FunctionType)
				{
					case FilterExpressionFunctionType.IsOf:
						return 15;

					case FilterExpressionFunctionType.Cast:
						return 5;

					default:
						return 2;
				}
			}
		}

		/// <summary>
		/// The value is converted with System.Convert for the listed target types. Convert rounds a
		/// fractional number to the nearest even integer, so 2.5 becomes int 2 and 3.5 becomes 4.
		/// </summary>
		private object CoerceType(object val, Type targetType)
		{
            if (targetType == typeof(string))
            {
                if (val == null)
                    return "";
                return val.ToString();
            }
            // A short target also produces a boxed int, not a short.
            if (targetType == typeof(int) || 
                targetType == typeof(short) ||
                targetType == typeof(Int32))
                return Convert.ToInt32(val);
            if (targetType == typeof(bool))
                return Convert.ToBoolean(val);
            if (targetType == typeof(byte))
                return Convert.ToByte(val);
            if (targetType == typeof(System.DateTime))
                {
                    return Convert.ToDateTime(val);
                }

            if (targetType == typeof(System.DateTimeOffset))
            {
                if (val is System.DateTimeOffset)
                {
                    return (System.DateTimeOffset)val;
                }

                // A DateTime becomes a DateTimeOffset through the implicit conversion. That
                // conversion uses a zero offset for UTC values and the local zone's offset
                // otherwise.
                return (System.DateTimeOffset)Convert.ToDateTime(val);
            }
            if (targetType == typeof(long) || targetType == typeof(Int64))
                return Convert.ToInt64(val);
            if (targetType == typeof(decimal))
                return Convert.ToDecimal(val);
            if (targetType == typeof(sbyte))
                return Convert.ToSByte(val);
			
            // Target types without a branch, such as double, float and object, return the value as
            // it came in.
            return val;
		}

        /// <summary>
        /// A schema type enum, or an int holding one, maps directly to a CLR type. A string
        /// designator is resolved by name. Anything else resolves to object.
        /// </summary>
        private System.Type GetTargetType(object propertyType, object literalValue)
        {
            if (propertyType is DataSourceSchemaPropertyType || propertyType is int)
            {
                // A boxed int unboxes directly to the enum because the enum has int as its
                // underlying type. An int with no matching case falls out of the switch and ends
                // at typeof(object).
                DataSourceSchemaPropertyType propType = (DataSourceSchemaPropertyType)propertyType;
                switch (propType)
                {
                    case DataSourceSchemaPropertyType.BooleanValue:
                        return typeof(System.Boolean);
                    case DataSourceSchemaPropertyType.ByteValue:
                        return typeof(System.Byte);
                    case DataSourceSchemaPropertyType.DateTimeOffsetValue:
                        return typeof(System.DateTimeOffset);
                    case DataSourceSchemaPropertyType.DateTimeValue:
                        return typeof(System.DateTime);
                    case DataSourceSchemaPropertyType.DecimalValue:
                        return typeof(System.Decimal);
                    case DataSourceSchemaPropertyType.DoubleValue:
                        return typeof(System.Double);
                    case DataSourceSchemaPropertyType.IntValue:
                        return typeof(System.Int32);
                    case DataSourceSchemaPropertyType.LongValue:
                        return typeof(System.Int64);
                    // For an object-typed schema value, a string in literalValue narrows the type
                    // by name; otherwise the type stays object.
                    case DataSourceSchemaPropertyType.ObjectValue:
                        {
                            if (literalValue != null && literalValue is string)
                            {
                                return this.GetLiteralTargetType((string)literalValue);
                            }

                            return typeof(object);
                        }
                    case DataSourceSchemaPropertyType.ShortValue:
                        return typeof(System.Int16);
                    case DataSourceSchemaPropertyType.SingleValue:
                        return typeof(float);
                    case DataSourceSchemaPropertyType.StringValue:
                        return typeof(System.String);                     
                }
            }

            // When the designator is a string, the name that is looked up is literalValue and not
            // propertyType.
            if (propertyType is string)
                return this.GetLiteralTargetType((string)literalValue);

            return typeof(object);
        }

        private System.Type GetLiteralTargetType(string literalValue)
        {
            // Matching is case-sensitive and accepts only the spellings listed, including
            // Edm-prefixed names. SByte maps to Byte. A null or unknown name falls through to
            // object.
            switch (literalValue)
            {
                case "Edm.Boolean":
                case "Boolean":
                case "boolean":
                case "bool":
                    return typeof(System.Boolean);

                case "byte":
                case "Byte":
                case "Edm.Byte":
                case "SByte":
                case "Edm.SByte":
                    return typeof(System.Byte);

                case "Edm.DateTimeOffset":
                case "DateTimeOffset":
                    return typeof(System.DateTimeOffset);

                case "Time":
                case "time":
                case "Edm.Time":
                case "DateTime":
                case "Calendar":
                case "datetime":
                case "calendar":
                case "Edm.DateTime":
                    return typeof(System.DateTime);

                case "Edm.Decimal":
                case "Decimal":
                case "decimal":
                    return typeof(System.Decimal);

                case "Edm.Double":
                case "Double":
                case "double":
                    return typeof(System.Double);

                case "Edm.Float":
                case "Float":
                case "float":
                case "Edm.Single":
                case "Single":
                case "single":
                    return typeof(float);

                case "Edm.Int16":
                case "Int16":
                case "Short":
                case "short":
                    return typeof(System.Int16);
                

                case "Integer":
                case "Edm.Int32":
                case "Int32":
                case "int":
                    return typeof(System.Int32);

                case "long":
                case "Long":
                case "Edm.Int64":
                case "Int64":
                    return typeof(System.Int64);

                case "Edm.String":
                case "String":
                case "string":
                    return typeof(System.String);
              
            }

            return typeof(object);
            
        }			


	}

}
