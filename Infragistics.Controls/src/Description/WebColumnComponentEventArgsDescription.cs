/*
 * Wraps a single WebColumnDescription as the Detail of a column component event and reports a
 * replaced Detail through MarkDirty, like the other descriptions do. Two static members pair the
 * class with the alias "ColumnComponentEventArgs", the same name its metadata gives as
 * "__qualifiedNameTS".
 */
using Infragistics.Controls.Description;
using Infragistics.Internal;
using System;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Class representing "ColumnComponentEventArgs" description
    /// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    [global::System.Runtime.CompilerServices.DontHide]
    public class WebColumnComponentEventArgsDescription : Description

    {
        #region Properties
        /// <summary>
        /// Gets/sets the value for Detail
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("detail")]
        public WebColumnDescription Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                // Only the reference is stored; later changes to the column's own properties go
                // through that column's setters and its MarkDirty, not this one.
                _detail = value;
                MarkDirty("Detail");
            }
        }
        #endregion
        #region Properties, Serialization
        /// <summary>
        /// Returns the string name of the type.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebColumnComponentEventArgs";
            }
        }
        #endregion
        #region Private Members
        private WebColumnDescription _detail;
        /// <summary>
        /// Static, so one value is shared by every instance; its name matches the
        /// "__marshalByValue" key that the metadata class lists as Boolean.
        /// </summary>
        [global::System.Runtime.CompilerServices.DontObfuscate()]
        private static bool __marshalByValue = true;
        [global::System.Runtime.CompilerServices.DontObfuscate()]
        private static string __marshalByValueAlias = @"ColumnComponentEventArgs";
        #endregion
    }
}
