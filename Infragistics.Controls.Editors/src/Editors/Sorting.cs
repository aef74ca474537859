using System;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Sorting attribute declares a constructor containing the <b>Category</b> name, and the <b>SortOrder</b> for the category. The attribute is intended for 
    /// use on a class or struct, and can be used more than once.
    /// </summary>
    /// <seealso cref="CategorySortOrderAttribute"/>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = true, Inherited = true)]
    public class CategorySortOrderAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CategorySortOrderAttribute"/> class.
        /// </summary>
        /// <param name="categoryName">The name of the category.</param>
        /// <param name="sortOrder">The sort position of the category.</param>
        public CategorySortOrderAttribute(string categoryName, int sortOrder)
        {
            this.SortOrder = sortOrder;
            this.CategoryName = categoryName;
        }

        /// <summary>
        /// Gets the specified sort order.
        /// </summary>
        /// <value>The sort order.</value>
        public int SortOrder { get; private set; }


        /// <summary>
        /// Gets the name of the category.
        /// </summary>
        /// <value>The name of the category.</value>
        public string CategoryName { get; private set; }
    }

    /// <summary>
    /// The property sort order attribute is used to relocate a property within its category, sorting it in relation to other 
    /// properties contained in the same category.
    /// </summary>
    /// <seealso cref="PropertySortOrderAttribute"/>
    /// <seealso cref="CategorySortOrderAttribute"/>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class PropertySortOrderAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PropertySortOrderAttribute"/> class.
        /// </summary>
        /// <param name="sortOrder">The specified sort order of the property.</param>
        public PropertySortOrderAttribute(int sortOrder)
        {
            this.SortOrder = sortOrder;
        }

        /// <summary>
        /// Gets the specified sort order.
        /// </summary>
        /// <value>The sort order.</value>
        public int SortOrder { get; private set; }
    }
}
