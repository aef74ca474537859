using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.ObjectModel;

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// A collection of <see cref="XamPropertyGrid"/> <see cref="PropertyGridEditorDefinition"/> instances.
	/// </summary>
    /// <remarks>
    /// <para class="body">
    /// The <b>PropertyGridEditorDefinitionCollection</b> is a collection of <see cref="PropertyGridEditorDefinition"/> instances that provide 
    /// settings for the designated <see cref="XamPropertyGrid"/> editor controls. 
    /// By assigning definitions in this collection, developers targeting the .NET framework can set resource references from 
    /// custom themes or control templates that can be applied to editors in the <see cref="XamPropertyGrid"/>, allowing versioning of 
    /// visual look and feel, etc.
    /// </para>
    /// </remarks>
	/// <seealso cref="XamPropertyGrid.EditorDefinitions" />
    /// <seealso cref="XamPropertyGrid"/>
    /// <seealso cref="PropertyGridEditorDefinition"/>
	public class PropertyGridEditorDefinitionCollection : ObservableCollection<PropertyGridEditorDefinition>
	{
        #region Constructor
		internal PropertyGridEditorDefinitionCollection(XamPropertyGrid propertyGrid) : base()
        {
			Infragistics.CoreUtilities.ValidateNotNull(propertyGrid, "propertyGrid");
			this.PropertyGrid = propertyGrid;
        }

        #endregion // Constructor
        #region Public Methods

            #region GetByCategory
			/// <summary>
			/// Retrieves an instance that is targeting a designated category
			/// </summary>
            /// <param name="categoryName">The category for which the definition will be retrieved</param>
            /// <returns>The <see cref="PropertyGridEditorDefinition"/> that is registered to the 
            /// <see cref="XamPropertyGrid"/> <see cref="CategoryGroupDescription"/> entry with the given category name, if any.</returns>
            /// <remarks>
            /// <para class="body">
            /// <para>This method is a helpful shortcut to avoid bungling a LINQ statement to interrogate the collection to retrieve an explicitly registered 
            /// <see cref="PropertyGridEditorDefinition"/> instance.</para>
            /// </para>
            /// </remarks>
            /// <seealso cref="XamPropertyGrid.EditorDefinitions"/>
            public PropertyGridEditorDefinition GetByCategory(string categoryName)
            {
                foreach (var definition in this.Items)
                {
                    if (definition.Category == categoryName)
                        return definition;
                }

                return null;
            }
            #endregion // GetByCategory

			#region PropertyGrid

		/// <summary>
		/// Gets the <see cref="XamPropertyGrid"/>
		/// </summary>
		/// <seealso cref="XamPropertyGrid"/>
		/// <seealso cref="XamPropertyGrid.EditorDefinitions"/>
		public XamPropertyGrid PropertyGrid
		{
			get;
			private set;
		}

			#endregion //PropertyGrid
            #region GetByPropertyName
			/// <summary>
			/// Retrieves an instance that is targeting properties with a designated name.
			/// </summary>
			/// <param name="propertyName">The name of the property on which the definition will be applied</param>
			/// <returns>The <see cref="PropertyGridEditorDefinition"/> that is registered to the <see cref="XamPropertyGrid"/> with the given property name, if any.</returns>
			/// <remarks>
			/// <para class="body">
			/// <para>This method is a helpful shortcut to avoid bungling a LINQ statement to interrogate the collection to retrieve an explicitly registered 
			/// <see cref="PropertyGridEditorDefinition"/> instance.</para>
			/// </para>
			/// </remarks>
			/// <seealso cref="XamPropertyGrid.EditorDefinitions"/>
            public PropertyGridEditorDefinition GetByPropertyName(string propertyName)
            {
                foreach (var definition in this.Items)
                {
                    if (definition.TargetProperties.Where(x => x == propertyName).Any())
                        return definition;
                }

                return null;
            }

            #endregion // GetByPropertyName
            
            #region GetByTargetType
			/// <summary>
			/// Retrieves an instance that is targeting a given type.
			/// </summary>
			/// <param name="targetType">The type for which the definition will be retrieved</param>
			/// <returns>The <see cref="PropertyGridEditorDefinition"/> that is registered to the <see cref="XamPropertyGrid"/> with the given type.</returns>
			/// <remarks>
			/// <para class="body">
			/// <para>This method is a helpful shortcut to avoid bungling a LINQ statement to interrogate the collection to retrieve an explicitly registered 
			/// <see cref="PropertyGridEditorDefinition"/> instance.</para>
			/// </para>
			/// </remarks>
			/// <seealso cref="XamPropertyGrid.EditorDefinitions"/>
            public PropertyGridEditorDefinition GetByTargetType(Type targetType)
            {
                foreach (var definition in this.Items)
                {
                    if (definition.TargetType == targetType)
                        return definition;
                }

                return null;
            }

            #endregion // GetByTargetType

        #endregion // Public Methods
}
}
