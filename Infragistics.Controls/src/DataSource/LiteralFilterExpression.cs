/*
 * Holds a constant value and returns it unchanged for every data item, ignoring the item, provider
 * and schema. The literal counts as null when its value is null, and it counts as a boolean
 * expression only when the value is a bool.
 */
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.DataSource
{
	/// <summary>
	/// An expression that evaulates to nothing other than an object.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class LiteralFilterExpression : FilterExpression, ILiteralFilterExpression
	{
		private object _literalValue;
		/// <summary>
		/// This flag only travels with the literal; Evaluate returns the raw value whether or not
		/// it is set.
		/// </summary>
		private bool _leaveUnquoted;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LiteralFilterExpression"/> class for the designer.
		/// </summary>
		public LiteralFilterExpression()
		{
			
		}

		/// <summary>
		/// Initializes a new instance of the LiteralFilterExpression class.
		/// </summary>
		/// <param name="literalValue">The literal value to use for evaluating.</param>
		public LiteralFilterExpression(object literalValue)
		{
			this._literalValue = literalValue;
		}

        /// <summary>
        /// Initializes a new instance of the LiteralFilterExpression class.
        /// </summary>
        /// <param name="stringLiteral">The string literal to use for evaluating. The original string must be an exact sting literal.</param> 
        /// <param name="leaveUnquoted">A value indicating whether the string should be evaluated without enclosing quotes.</param>
        public LiteralFilterExpression(string stringLiteral, bool leaveUnquoted)
        {
            this._literalValue = stringLiteral;
            // The string is stored unchanged, with no quoting or trimming applied.
            this._leaveUnquoted = leaveUnquoted;
        }

		/// <summary>
		/// Resolves the value for <see cref="FilterExpression.Precedence"/>
		/// </summary>
		/// <value></value>
		public override int Precedence
		{
			get
			{
				return 99;
			}
		}

		/// <summary>
		/// Resolves the value for <see cref="FilterExpression.IsLiteral"/>
		/// </summary>
		/// <value></value>
		public override bool IsLiteral
		{
			get{ return true; }
		}

		/// <summary>
		/// Resolves the value for <see cref="FilterExpression.IsNull"/>
		/// </summary>
		/// <value></value>
		public override bool IsNull
		{
			// A null literal reports IsNull, which OperationFilterExpression.Value relies on to
			// return null for a right side built from a null value.
			get { return this.LiteralValue == null; }
		}

		/// <summary>
		/// Gets or sets the value that is held by the literal and is returned for all evaluations.
		/// </summary>
		[JsonAPIPrimitiveValueAttribute]
		public object LiteralValue
		{
			get { return this._literalValue; }
			set { this._literalValue = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the string should be evaluated without enclosing quotes.
		/// </summary>
		public bool LeaveUnquoted
		{
			get { return this._leaveUnquoted; }
			set { this._leaveUnquoted = value; }
		}

		/// <summary>
		/// Resolves the value for <see cref="FilterExpression.HasBooleanReturn"/>
		/// </summary>
		protected override bool ResolveHasBooleanReturn()
		{
			// The check looks at the current value each time it is resolved, so replacing
			// LiteralValue with a non-bool changes the answer at the next resolution.
			return this.LiteralValue is bool;
		}

		/// <summary>
		/// Performs the evaluation of the literal specifying for a given data source item.
		/// </summary>
		/// <param name="item">The data source item being evaluated.</param>
		/// <returns>The literal value that has been specified.</returns>
		public override object Evaluate(object item, IDataSourceDataProvider dataProvider, IDataSourceSchema schema)
		{
			// The same object is returned for every item, so a mutable value is shared by all
			// evaluations.
			return this.LiteralValue;
		}
	}
}
