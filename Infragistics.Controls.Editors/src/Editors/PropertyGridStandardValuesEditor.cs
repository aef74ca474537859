/*
 * Offers a property's allowed values in a combo box, using enum field descriptions as display text
 * where they exist. CreateItemsSource reflects over the constant fields of the property type. When
 * the converter is exactly EnumConverter and some field has a DescriptionAttribute, it also builds
 * a map from description text to field value. ConvertToEditorValue and ConvertFromEditorValue
 * translate through that map, so the item list must be built before values are converted. The map
 * is rebuilt on every list rebuild.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// Represents a Standard Values editor for a <see cref="XamPropertyGrid"/> control.
	/// </summary>
	internal class PropertyGridStandardValuesEditor : PropertyGridComboEditorBase
	{
		#region Constructor 

		public PropertyGridStandardValuesEditor()
		{
		}

		#endregion // Constructor

		#region Methods

		#region Public

		#region ConvertToEditorValue

		/// <summary>
		/// Searches the map by value: the first description whose value Equals the source value is
		/// shown. With no map, or for a value without a description, the base conversion is used.
		/// </summary>
		internal override object ConvertToEditorValue(object sourceValue)
		{
			if (this._descriptionAttributeAndValueMap != null)
			{
				foreach (KeyValuePair<string, object> kvp in this._descriptionAttributeAndValueMap)
				{
					if (kvp.Value.Equals(sourceValue))
					{
						return kvp.Key;
					}
				}
			}

			return base.ConvertToEditorValue(sourceValue);
		}

		#endregion // ConvertToEditorValue

		#region ConvertFromEditorValue

		internal override object ConvertFromEditorValue(object editorValue)
		{
			// Only strings are looked up as descriptions. An unknown string, such as an
			// undescribed value shown as itself, goes to the base conversion.
			if (editorValue is string && this._descriptionAttributeAndValueMap != null)
			{
				object temp = null;

				if (this._descriptionAttributeAndValueMap.TryGetValue((string)editorValue, out temp))
				{
					return temp;
				}
			}

			return base.ConvertFromEditorValue(editorValue);
		}

		#endregion // ConvertFromEditorValue

		#endregion // Public

		#region Protected

		#region CreateItemsSource

		protected override List<object> CreateItemsSource()
		{
			PropertyGridPropertyItem propertyItem = this.PropertyItemToEdit;
			Type propertyType = propertyItem.PropertyType;

			// This is an exact type test, so a converter derived from EnumConverter does not turn
			// on description display.
			bool useDescriptionAttribute = propertyItem.Converter.GetType() == typeof(EnumConverter);
			
			List<object> items = new List<object>();
			// A null property type yields an empty list before any reflection runs.
			if (null == propertyType)
				return items;

			// Set when an obsolete constant field is met; in that case duplicates are removed from
			// the final list.
			bool obsoleteAttributeFound = false;
			
			// GetFields returns public fields, and IsLiteral keeps only constants (for an enum,
			// its members); obsolete ones are dropped. Where is lazy, so this filter runs again
			// each time fieldInfos is enumerated below.
			IEnumerable<FieldInfo> fieldInfos = propertyType.GetFields().Where(x =>
				{
					if (!x.IsLiteral)
						return false;

					object[] obsoleteAttributes = x.GetCustomAttributes(typeof(ObsoleteAttribute), false);
					if (obsoleteAttributes != null && obsoleteAttributes.Length > 0)
					{
						obsoleteAttributeFound = true;
						return false;
					}

					return true;
				});

			// Description mode needs both EnumConverter and at least one described field. The map
			// is presized to the number of filtered fields.
			if (useDescriptionAttribute && null != fieldInfos.FirstOrDefault(x => 0 != x.GetCustomAttributes(typeof(DescriptionAttribute), false).Length))
			{
				this._descriptionAttributeAndValueMap = new Dictionary<string, object>(fieldInfos.Count());
			}
			else
			{
				this._descriptionAttributeAndValueMap = null;
			}

			// Outside description mode, the item's standard values are used when it supports them;
			// otherwise the raw constant values are listed.
			if (propertyItem.AreStandardValuesSupported && this._descriptionAttributeAndValueMap == null)
				items.AddRange(propertyItem.StandardValues);
			else
			{
				foreach (FieldInfo field in fieldInfos)
				{
					// The argument to GetValue is ignored for constant fields; the stored constant
					// is returned.
					object value = field.GetValue(propertyType);

					// Skip over any values marked with BrowsableAttribute(false) where Browsable==false.
					object[] atts = field.GetCustomAttributes(typeof(BrowsableAttribute), false);
					// Fields marked [Browsable(false)] are left out of the list entirely.
					if (atts != null && atts.Length == 1 && !((BrowsableAttribute)atts[0]).Browsable)
						continue;

					atts = field.GetCustomAttributes(typeof(DescriptionAttribute), false);

					// A described field is shown by its description string, and an undescribed
					// field by its value.
					if (atts.Length == 1)
					{
						DescriptionAttribute descriptionAttribute = atts[0] as DescriptionAttribute;

						if (descriptionAttribute != null)
						{
							object temp = null;
							// On a duplicate description the first field keeps the mapping and a
							// warning is logged. The text is still added to the list, so it
							// appears twice unless the Distinct step below runs.
							if (_descriptionAttributeAndValueMap.TryGetValue(descriptionAttribute.Description, out temp))
								PropertyGridUtilities.LogDebuggerWarning(string.Format("WARNING: XamPropertyGrid detected a duplicate DescriptionAttribute ('{0}') on enum Property '{1}' and enum values '{2}' and '{3}'.  This will likely result in incorrect values being set on this property if the duplicate entries are not corrected!",
									descriptionAttribute.Description, propertyItem.PropertyName, temp.ToString(), value.ToString()));
							else
								this._descriptionAttributeAndValueMap.Add(descriptionAttribute.Description, value);

							items.Add(descriptionAttribute.Description);
						}
					}
					else
					{
						items.Add(value);
					}

					object[] obsoleteAttributes = field.GetCustomAttributes(typeof(ObsoleteAttribute), false);
					if (obsoleteAttributes != null && obsoleteAttributes.Length > 0)
					{
						obsoleteAttributeFound = true;
					}
				}
			}

			// Distinct uses Equals and keeps the first occurrence, so "Auto", "Auto", "Manual"
			// becomes "Auto", "Manual".
			if (obsoleteAttributeFound)
			{
				//obsolete attributes can be used in combination with normal attributes to mask a value to
				// create a list of values that are different from how the XamPropertyGrid works, which is
				// by converting it from a value to its description and back.  This confuses some logic as we need
				// to maintain the signature of the edit value and the source value.
				items = new List<object>(items.Distinct());
			}

			return items;
		}

		#endregion // CreateItemsSource

		#endregion // Protected

		#endregion // Methods

        #region Member Vars

        /// <summary>
        /// Maps description text to enum field value. It is null outside description mode and
        /// replaced on every CreateItemsSource.
        /// </summary>
        private Dictionary<string, object> _descriptionAttributeAndValueMap;

        #endregion // Member Vars
    }
}
