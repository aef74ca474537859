/*
 * Wraps a source expression, usually a property reference, and evaluates it through an inner
 * expression that a subclass builds on demand and the base class caches. Build runs on the first
 * evaluation and again after Expression is reassigned; in between, the cached inner expression is
 * reused. TodayExpression builds a test that the wrapped value's month, day and year match a
 * single date.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{ 
    /// <summary>
    /// An expression that encapsulates another expression. Note this class is not intended for deriving from directly.
    /// </summary>
    /// <seealso cref="FilterExpressionWrapperType"/>
    public abstract class WrapperExpression : FilterExpression
    {
		private  FilterExpression _expression;  // The actual "property"
		private  bool _expressionDirty;         // If it is dirty, don't use the inner expression

		/// <summary>
		/// Gets the wrapper type for the wrapper expression
		/// </summary>
        [BlazorSuppressWidgetMemberAttribute]
		public abstract FilterExpressionWrapperType GetWrapperType( );

		/// <summary>
		/// Implemented by subclasses to build an internal representation of how to perform the operation
		/// </summary>
		/// <returns></returns>
		protected abstract IFilterExpression Build();

		/// <summary>
		/// The built up inner expression that represents the operation built with the wrapper
		/// </summary>
        public IFilterExpression InnerExpression { get; protected set; }

		/// <summary>
		/// Property that represents property to be wrapped.
		/// </summary>
		public FilterExpression Expression
		{
			get { return _expression; }
			// Setting the expression marks the cache dirty, so the next Evaluate rebuilds the
			// inner expression from the new source.
			set { _expression = value; _expressionDirty = true; }
		}

		/// <summary>
		/// Gets or sets the name of a property to use in constructing the filter.
		/// </summary>
		public string PropertyName
		{
			get 
			{ 
				// The name is available only while the source is a property reference; for any
				// other source this returns null.
				if (_expression == null || !_expression.IsPropertyReference)
					return null;
				return ((PropertyReferenceFilterExpression)_expression).PropertyReference;
			}
			set
			{
				Expression = FilterExpression.Property(value);
			}
		}

        /// <summary>
		/// Resolves the value for <see cref="FilterExpression.IsWrapper"/>
		/// </summary>
		/// <value></value>
		public override bool IsWrapper
		{
			get { return true; }
		}

        /// <summary>
		/// Resolves the value for <see cref="FilterExpression.Precedence"/>
		/// </summary>
		/// <value></value>
		public override int Precedence
		{
			get { return 99; }
		}

		/// <summary>
		/// Gets the instance of the filter factory.
		/// </summary>
		protected FilterFactory Factory
		{
			get { return FilterFactory.Instance;  }
		}

		/// <summary>
		/// Constructor that takes a property name
		/// </summary>
		/// <param name="propertyName"></param>
		public WrapperExpression(string propertyName)
		{
			// The PropertyName setter below replaces this expression with another property
			// expression for the same name. Either way, the cache ends up dirty and is built on
			// the first evaluation.
			Expression = FilterFactory.Instance.Property(propertyName);
			PropertyName = propertyName;
		}

		/// <summary>
		/// Constructor that takes a filter expression
		/// </summary>
		/// <param name="propExpression">The inner filter expression</param>
		public WrapperExpression(FilterExpression propExpression)
		{
			Expression = propExpression;

			// A null expression throws NullReferenceException here. A property reference is
			// replaced by a fresh property expression with the same name.
			if (Expression.IsPropertyReference)
			{
				PropertyName = ((PropertyReferenceFilterExpression)Expression).PropertyReference;
			}

		}

        /// <summary>
        /// Resolves the value for HasBooleanReturn. This class can act as a boolean
        /// predicate
        /// </summary>
        /// <returns></returns>
        protected override bool ResolveHasBooleanReturn()
        {
            // For the wrapper expression this should always be true since it must return and boolean- wrapper is a predicate
            return true;
        }
		
		/// <summary>
		/// Performs the evaluation of the operator specified with the provided filter expressions.
		/// </summary>
		/// <param name="item">The data source item being encapsulated.</param>
		/// <returns elementType="System.Object">The result of the evaluation, an object that may or may not be a boolean.</returns>
		public override object Evaluate(object item, IDataSourceDataProvider dataProvider, IDataSourceSchema schema)
		{
		    // The inner expression is rebuilt only when none has been built yet or when the source
		    // changed; otherwise the cached one is reused for every item.
		    if (InnerExpression == null || _expressionDirty)
		    {
                InnerExpression = Build();
			    _expressionDirty = false;
		    }
            
            // The result is whatever the built inner expression returns for this item.
            return InnerExpression.Evaluate(item, dataProvider, schema);
        }
	}

	/// <summary>
	/// A filter expression that encapsulates other filter expressions that represent today.
	/// </summary>
	public class TodayExpression : WrapperExpression
	{
		/// <summary>
		/// Constructor that takes a property name
		/// </summary>
		/// <param name="propertyName"></param>
		public TodayExpression(string propertyName)
			: base(propertyName)
		{
		}

		/// <summary>
		/// Constructor that takes a filter expression
		/// </summary>
		/// <param name="propExpression">The inner filter expression</param>
		public TodayExpression(FilterExpression propExpression)
			: base(propExpression)
		{
		}


        /// <summary>
        /// Gets the wrapper type for the wrapper expression
        /// </summary>
        /// <returns></returns>
        [BlazorSuppressWidgetMemberAttribute]
        public override FilterExpressionWrapperType GetWrapperType()
		{
			return FilterExpressionWrapperType.Today;
		}

        /// <summary>
		/// Builds the internal representation, an expression that compares the month, year, and day to today's date. This method is
        /// called by the base class to build the inner expression.
		/// </summary>
		protected override IFilterExpression Build()
		{
			// A TodayOverride other than MinValue replaces the local date. The date is fixed when
			// Build runs and stays in the cached inner expression until Expression is reassigned,
			// even if the clock passes midnight.
			DateTime now = Factory.TodayOverride != DateTime.MinValue ? Factory.TodayOverride : DateTime.Now.Date;

			FilterExpression exprMonth = FilterFactory.Instance.Literal(((DateTime)now).Month);
			FilterExpression exprDay = FilterFactory.Instance.Literal(((DateTime)now).Day);
			FilterExpression exprYear = FilterFactory.Instance.Literal(((DateTime)now).Year);

			// The result is true only when all three equalities hold: the wrapped value's month,
			// day and year must each equal the chosen date's parts, with the tests joined by And.
			return Expression.Month().IsEqualTo(exprMonth).And(Expression.Day().IsEqualTo(exprDay)).And(Expression.Year().IsEqualTo(exprYear));
		}

	}

}
