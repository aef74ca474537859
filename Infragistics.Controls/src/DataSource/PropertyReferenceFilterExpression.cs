/*
 * Reads one named property from a data item by asking the data provider for its value. The name is
 * stored as given and is passed unchanged on every evaluation, and the schema argument is not
 * used. The expression never reports a boolean return and shares the highest precedence number
 * with literals.
 */
using System;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.DataSource
{
	/// <summary>
	/// An expression that evaluates a specified property on an object.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class PropertyReferenceFilterExpression :  FilterExpression, IPropertyReferenceFilterExpression
	{
		/// <summary>
		/// The property name is handed to the provider's GetItemValue exactly as stored, and no
		/// check is made here that the property exists on the item.
		/// </summary>
		private String _propertyReference;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PropertyReferenceFilterExpression"/> class for the designer.
		/// </summary>
		public PropertyReferenceFilterExpression()
		{
			
		}

		/// <summary>
		/// Initializes a new instance of the PropertyReferenceFilterExpression class.
		/// </summary>
		/// <param name="propertyReference">A property name to use for evaluating instances.</param>
		public PropertyReferenceFilterExpression(String propertyReference)
		{
			this._propertyReference = propertyReference;
		}

		/// <summary>
		/// Resolves the value for <see cref="IsPropertyReference"/>
		/// </summary>
		/// <value></value>
		public override bool IsPropertyReference
		{
			get { return true; }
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
		/// Resolves the value for <see cref="FilterExpression.HasBooleanReturn"/>
		/// </summary>
		protected override bool ResolveHasBooleanReturn()
		{
			// This is false even when the referenced property holds a bool, because the result
			// type is not known until evaluation.
			return false;
		}
        
		/// <summary>
		/// Gets or sets a property on an object for evaluation.
		/// </summary>
		public String PropertyReference
		{
			get { return this._propertyReference; }
			set { this._propertyReference = value; }
		}

		/// <summary>
		/// Performs the evaluation of the property specified on a given data source item.
		/// </summary>
		/// <param name="item">The object to retrieve properties for.</param>
		/// <returns>The value of the <see cref="PropertyReference"/> on the specified object.</returns>
		public override object Evaluate(object item, IDataSourceDataProvider dataProvider, IDataSourceSchema schema)
		{
			// get property value using the dataprovider's property meta info
            return dataProvider.GetItemValue(item, this.PropertyReference);
		}
	}
}
