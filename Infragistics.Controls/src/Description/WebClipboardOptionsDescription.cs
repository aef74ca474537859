/*
 * Carries a grid's clipboard settings, three on/off flags and a separator string, as a
 * Description; each setter stores its value and then passes its C# property name to MarkDirty. The
 * ClientName attributes give camelCase names, while MarkDirty and the metadata keys use the
 * PascalCase names, so renaming a property means changing both the MarkDirty argument and the
 * matching key in WebClipboardOptionsDescriptionMetadata.
 */
using Infragistics.Controls.Description;
using Infragistics.Internal;
using System;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Class representing "ClipboardOptions" description
    /// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    [global::System.Runtime.CompilerServices.DontHide]
    public class WebClipboardOptionsDescription : Description

    {
        #region Properties
        /// <summary>
        /// Gets/sets the value for Enabled
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("enabled")]
        public bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                // Bool fields start at false, so a new instance reports Enabled as false until
                // this setter runs, and nothing in this class marks that default as changed.
                _enabled = value;
                MarkDirty("Enabled");
            }
        }
        /// <summary>
        /// Gets/sets the value for CopyHeaders
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("copyHeaders")]
        public bool CopyHeaders
        {
            get
            {
                return _copyHeaders;
            }
            set
            {
                _copyHeaders = value;
                MarkDirty("CopyHeaders");
            }
        }
        /// <summary>
        /// Gets/sets the value for CopyFormatters
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("copyFormatters")]
        public bool CopyFormatters
        {
            get
            {
                return _copyFormatters;
            }
            set
            {
                _copyFormatters = value;
                MarkDirty("CopyFormatters");
            }
        }
        /// <summary>
        /// Gets/sets the value for Separator
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("separator")]
        public string Separator
        {
            get
            {
                return _separator;
            }
            set
            {
                // Null or empty text is stored as given; no length or content check applies.
                _separator = value;
                MarkDirty("Separator");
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
                // Kept equal to the "WebClipboardOptions" key used by the metadata class when it
                // registers the constructor and dictionary.
                return "WebClipboardOptions";
            }
        }
        #endregion
        #region Private Members
        private bool _enabled;
        private bool _copyHeaders;
        private bool _copyFormatters;
        private string _separator;
        #endregion
    }
}
