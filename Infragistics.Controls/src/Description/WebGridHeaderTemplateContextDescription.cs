/*
 * Describes the grid header template context as an object with a single client property, implicit,
 * which holds a header-type description.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Represents the description class for "WebGridHeaderTemplateContext".
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebGridHeaderTemplateContextDescription : Description
    {
        public virtual string Type => "WebGridHeaderTemplateContext";

        private WebHeaderTypeDescription _implicit;
        [ClientName("implicit")]
        public WebHeaderTypeDescription Implicit
        {
            get
            {
                return _implicit;
            }

            set
            {
                _implicit = value;
                // MarkDirty records the property name after every assignment, even when the new
                // value equals the old one.
                MarkDirty("Implicit");
            }
        }

        /// <summary>
        /// The alias matches the String:GridHeaderTemplateContext value of __qualifiedNameTS in the
        /// metadata for this type.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "GridHeaderTemplateContext";
    }
}
