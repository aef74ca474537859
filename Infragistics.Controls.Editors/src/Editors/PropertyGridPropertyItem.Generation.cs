using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.ComponentModel;

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// Handles the generation of <see cref="PropertyGridPropertyItem"/> instances.
	/// </summary>
	public abstract class PropertyGeneratorBase : DependencyObject
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="PropertyGeneratorBase"/> class.
		/// </summary>
		public PropertyGeneratorBase()
        {
        }

		#endregion //Constructor

		#region Properties

		#region Public Properties

		#region GeneratedPropertyFilter
		
		/// <summary>
		/// Identifies the <see cref="GeneratedPropertyFilter"/> dependency property
		/// </summary>
		/// <seealso cref="GeneratedPropertyFilter"/>
		public static readonly DependencyProperty GeneratedPropertyFilterProperty = DependencyPropertyUtilities.Register("GeneratedPropertyFilter",
			typeof(Infragistics.Windows.Controls.ICondition), 
			typeof(PropertyGeneratorBase),
			DependencyPropertyUtilities.CreateMetadata(null, OnGeneratedPropertyFilterPropertyChanged)
			);

		private static void OnGeneratedPropertyFilterPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
		}

		/// <summary>
		/// Gets/sets the filter that is applied to generated properties of property grid items
		/// </summary>
		/// <seealso cref="GeneratedPropertyFilterProperty"/>
		public Infragistics.Windows.Controls.ICondition GeneratedPropertyFilter
		{
			get
			{
				return this.GetValue(GeneratedPropertyFilterProperty) as Infragistics.Windows.Controls.ICondition;
			}
			set
			{
				this.SetValue(GeneratedPropertyFilterProperty, value);
			}
		} 
		#endregion //GeneratedPropertyFilter	
    
		#endregion //Public Properties

		#region Protected Properties

		/// <summary>
		/// Gets whether the <see cref="PropertyGridPropertyItem"/> should be filtered based on the current <see cref="GeneratedPropertyFilter"/>
		/// </summary>
		protected bool GetShouldItemBeFilteredOut(PropertyGridItem item)
		{
			Windows.Controls.ICondition filter = this.GeneratedPropertyFilter;
			if (null == filter)
				return false;

			return false == item.GetIfItemMatchesCondition(filter);
		}

		#endregion //Protected Properties

		#endregion //Properties

		#region Methods

		#region Public Methods

		/// <summary>
		/// Abstract method that should be called to generate the PropertyGridPropertyItem instances.
		/// </summary>
		/// <param name="forObject">Object for which this method will generate PropertyGridPropertyItems</param>
		/// <param name="generationOptions">Additional options related to the manner of generating the PropertyGridPropertyItems</param>
		/// <param name="forPropertyItem">The PropertyGridPropertyItem instance for which the methd is geenrating the properties; can be null</param>
		public abstract List<PropertyGridPropertyItem> GenerateProperties(object forObject, PropertyGenerationOptions generationOptions, PropertyGridPropertyItem forPropertyItem);

		#region AssignPropertyDescriptorToPropertyItem

		/// <summary>
		/// Assigns PropertyDescriptor to PropertyGridPropertyItem instance.
		/// </summary>
		/// <param name="propDescriptor">PropertyDescriptor to be assigned</param>
		/// <param name="propItem">PropertyGridPropertyItem instance to be assigned the PropertyDescriptor</param>
		public virtual bool AssignPropertyDescriptorToPropertyItem(PropertyDescriptor propDescriptor, PropertyGridPropertyItem propItem)
		{
			Infragistics.CoreUtilities.ValidateNotNull(propDescriptor, "propDescriptor");
			Infragistics.CoreUtilities.ValidateNotNull(propItem, "propItem");

			if (null == propDescriptor || null == propItem)
				return false;

			propItem.PropertyDescriptor = propDescriptor;

			return true;
			}

		#endregion //AssignPropertyDescriptorToPropertyItem

		#endregion //Public Methods

		#region Internal Methods

		internal List<PropertyGridPropertyItem> GeneratePropertyItemsUsingPropertyDescriptors(PropertyDescriptorCollection propDescriptors,
			object sourceObject, PropertyGenerationOptions generationOptions, PropertyGridPropertyItem propertyItem, 
			Windows.Controls.ICondition itemFilter, bool isTypeConverterCustomProperty)
		{
			List<PropertyGridPropertyItem> result = new List<PropertyGridPropertyItem>(100);
			foreach (PropertyDescriptor propDescriptor in propDescriptors)
			{
				if (propDescriptor.IsBrowsable)
				{
					PropertyGridPropertyItem propItem = PropertyGridPropertyItem.FromPropertyDescriptor(propDescriptor,
						sourceObject, isTypeConverterCustomProperty);

					if (null != itemFilter)
                    {
						propItem.ApplyFilterCondition( itemFilter );

                        // if the item is still out skip it
                        //
                        if ( propItem.IsFilteredOut )
                            continue;
					}

					if ((generationOptions.IncludeAttachedProperties || !propItem.IsAttachedProperty) &&
						(generationOptions.IncludeReadOnlyProperties || !propItem.IsReadOnly))
					{
						result.Add(propItem);
					}
				}
			}

			return result;
		}

		#endregion //Internal Methods

		#endregion //Methods
	}

	/// <summary>
	/// Handles generation of <see cref="PropertyGridPropertyItem"/> instances using <see cref="TypeDescriptor"/>.
	/// </summary>
	public class TypeDescriptorPropertyGenerator : PropertyGeneratorBase
	{
		#region Methods

		#region Public Methods

		/// <summary>
		/// Takes an object and generates <see cref="PropertyGridPropertyItem"/> instances for properties whose types are supported.
		/// </summary>
		public override List<PropertyGridPropertyItem> GenerateProperties(object forObject, PropertyGenerationOptions generationOptions, PropertyGridPropertyItem forPropertyItem)
		{
			return this.GetPropertyItemsUsingTypeDescriptor(forObject, generationOptions, forPropertyItem);
		}

		#endregion //Public Methods

		#region Private Methods

		/// <summary>
		/// Generates properties using type descriptors.
		/// </summary>
		/// <param name="obj">Object for which to generate properties</param>
		/// <param name="generationOptions">Options used when generating the properties</param>
		/// <param name="propertyItem">The PropertyGridPropertyItem for which to generate properties using a type descriptor</param>
		private List<PropertyGridPropertyItem> GetPropertyItemsUsingTypeDescriptor(object obj, PropertyGenerationOptions generationOptions, PropertyGridPropertyItem propertyItem)
		{
			bool isTypeConverterCustomProperty = false;

			PropertyDescriptorCollection propDescriptors = null;

			if (null != propertyItem)
			{
				TypeConverter typeConverter = propertyItem.Converter;

				if (null != typeConverter && typeConverter.GetPropertiesSupported())
				{
					propDescriptors = typeConverter.GetProperties(obj);
					isTypeConverterCustomProperty = true;
				}
			}

			if (null == propDescriptors)
				propDescriptors = PropertyGridUtilities.GetPropertyDescriptors(obj);

            if (propDescriptors == null)
                return new List<PropertyGridPropertyItem>(100);
            
            Windows.Controls.ICondition filter = this.GeneratedPropertyFilter;

			return this.GeneratePropertyItemsUsingPropertyDescriptors(propDescriptors, obj, generationOptions, propertyItem, filter, isTypeConverterCustomProperty);
		}

		#endregion //Private Methods

		#endregion //Methods
	}

	/// <summary>
	/// Handles generation of <see cref="PropertyGridPropertyItem"/> using reflection.
	/// </summary>
	public class ReflectionPropertyGenerator : PropertyGeneratorBase
	{
		#region Methods

		#region Public Methods

		/// <summary>
		/// Takes an object and generates <see cref="PropertyGridPropertyItem"/> instances for properties whose types are supported.
		/// </summary>
		public override List<PropertyGridPropertyItem> GenerateProperties(object forObject, PropertyGenerationOptions generationOptions, PropertyGridPropertyItem forPropertyItem)
		{
			return this.GetPropertyItemsUsingReflection(forObject, generationOptions, forPropertyItem);
		}

		#endregion //Public Methods

		#region Private Methods

		/// <summary>
		/// Generate the <see cref="PropertyGridPropertyItem"/> instances using reflection.
		/// </summary>
		/// <param name="obj">Object for which to generate properties</param>
		/// <param name="generationOptions">Options used when generating the properties</param>
		/// <param name="propertyItem">The PropertyGridPropertyItem for which to generate properties using reflection</param>
		private List<PropertyGridPropertyItem> GetPropertyItemsUsingReflection(object obj, PropertyGenerationOptions generationOptions, PropertyGridPropertyItem propertyItem)
		{
			if (null != propertyItem)
			{
				TypeConverter typeConverter = propertyItem.Converter;

				if (null != typeConverter && typeConverter.GetPropertiesSupported())
				{
					return this.GeneratePropertyItemsUsingPropertyDescriptors(typeConverter.GetProperties(obj), obj, generationOptions, propertyItem, this.GeneratedPropertyFilter, true);
				}
			}

			PropertyInfo[] forTypeProperties = PropertyGridUtilities.GetPropertyInfoArray(obj);

			List<PropertyGridPropertyItem> result = new List<PropertyGridPropertyItem>(100);
            Windows.Controls.ICondition filter = this.GeneratedPropertyFilter;

            foreach (PropertyInfo info in forTypeProperties)
			{
				if (info.IsBrowsableAttributeValue() && info.GetIndexParameters().Length == 0)
				{
					PropertyGridPropertyItem propItem = PropertyGridPropertyItem.FromPropertyInfo(info, obj);

                    if ( null != filter )
                    {
                        propItem.ApplyFilterCondition( filter );

                        // if the item is still out skip it
                        //
                        if ( propItem.IsFilteredOut )
                            continue;
                    }

					if (generationOptions.IncludeReadOnlyProperties || !propItem.IsReadOnly)
						result.Add(propItem);
				}
			}

			return result;
		}

		#endregion //Private Methods

		#endregion //Methods 
	}

	/// <summary>
	/// Class to specify advanced options used when generating properties for a <see cref="PropertyGridPropertyItem"/>.
	/// </summary>
	public class PropertyGenerationOptions
	{
		/// <summary>
		/// Gets/sets whether to include attached properties in the list of properties.
		/// </summary>
		public bool IncludeAttachedProperties { get; set; } 

		/// <summary>
		/// Gets/sets whether to include read only properties in the list of properties.
		/// </summary>
		public bool IncludeReadOnlyProperties { get; set; }
	}
}
