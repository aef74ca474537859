/*
 * Describes the grid master-detail template context with two client properties: implicit, an
 * untyped object, and index, a double. Each setter stores the value and then calls MarkDirty with
 * the property name, even when the value is unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Represents the description class for "WebGridMasterDetailContext".
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebGridMasterDetailContextDescription : Description
    {
        public virtual string Type => "WebGridMasterDetailContext";

        /// <summary>
        /// Typed as object, in line with the Unknown kind given for Implicit in the metadata.
        /// </summary>
        private object _implicit;
        [ClientName("implicit")]
        public object Implicit
        {
            get
            {
                return _implicit;
            }

            set
            {
                _implicit = value;
                MarkDirty("Implicit");
            }
        }

        /// <summary>
        /// Stored as a double to match the Number:double metadata entry, so whole indexes such as 3
        /// are held as 3.0.
        /// </summary>
        private double _index;
        [ClientName("index")]
        public double Index
        {
            get
            {
                return _index;
            }

            set
            {
                _index = value;
                MarkDirty("Index");
            }
        }

        /// <summary>
        /// The alias GridMasterDetailContext equals the __qualifiedNameTS value in this type's
        /// metadata.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "GridMasterDetailContext";
    }
}
