/*
 * A resource string whose text is fetched through the property grid's own string lookup, keyed by
 * ResourceName.
 */
using System.Linq;
using System.Text;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// XamPropertyGrid specific delay resource strings.
    /// </summary>
    public class PropertyGridResourceString : ResourceStringBase
    {
        #region Methods

        #region Overrides

        /// <summary>
        /// Returns a string from the resource file.
        /// </summary>
        internal override string LoadResourceString()
        {
            return PropertyGridUtilities.GetString(this.ResourceName);
        }

        #endregion // Overrides

        #endregion // Methods
    }
}
