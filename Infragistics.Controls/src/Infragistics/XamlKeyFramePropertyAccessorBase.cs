/*
 * Gives every accessor a property name and resolves that name once to the WPF dependency property
 * registered on the target's runtime type. The result is cached in a field, so every later get or
 * set on the same accessor reuses the property found for the first target.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics
{
	/// <summary>
	/// Base abstract class which all XAML property accessors should inherit
	/// </summary>
    internal abstract class XamlKeyFramePropertyAccessorBase : UIElementPropertyAccessor
    {
        /// <summary>
        /// Stays null until the first call to PropertyKey and is never reset after that.
        /// </summary>
        private DependencyProperty _propertyKey;
		/// <summary>
		/// The name of the target property in XAML markup
		/// </summary>
        public string PropertyName
        {
            get;
            protected set;
        }

		/// <summary>
		/// Unique dependency property key by the target name
		/// </summary>
		/// <param name="target">Depends on the property type</param>
		/// <returns>The unique id as a property</returns>
        protected DependencyProperty PropertyKey(object target)
        {
            if (this._propertyKey == null)
            {
                DependencyObject dependencyObj = (DependencyObject)target;
                if (this.PropertyName.Contains("/"))
                {
                    // For a name such as "Fill/Background", each candidate is looked up in order
                    // and the loop stops at the first one the target type registers. On a Shape,
                    // Fill matches first and Background is never tried.
                    string[] propertyNames = this.PropertyName.Split('/');
                    DependencyPropertyDescriptor descriptor = null;
                    foreach (string name in propertyNames)
                    {
                        descriptor = DependencyPropertyDescriptor.FromName(name, dependencyObj.GetType(), dependencyObj.GetType());
                        if (descriptor != null && descriptor.DependencyProperty != null)
                            break;
                    }
                    this._propertyKey = descriptor.DependencyProperty;
                }
                else
                {
                    DependencyPropertyDescriptor descriptor = DependencyPropertyDescriptor.FromName(this.PropertyName, dependencyObj.GetType(), dependencyObj.GetType());
                    this._propertyKey = descriptor.DependencyProperty;
                }
            }

            return this._propertyKey;
        }
    }
}
