/*
 * Holds the detail of a row-toggle event as a description object: the row id, the new expanded
 * state and a cancel flag, on top of what WebBaseEventArgsDetailDescription supplies. Every setter
 * stores its value and then calls MarkDirty with the property's own name. That name is the key the
 * metadata class uses for the property, so renaming only one side breaks the match.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Dynamic;
using Infragistics.Shared;
using System.Xaml;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides serialization functionality for the <see cref="Infragistics.WebRowToggleEventArgsDetail" /> type.
    /// </summary>
    [DontHide(), DontObfuscate()]
    public class WebRowToggleEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        /// <summary>
        /// Held as object because the id may be a key, a record or a cell value; the metadata types
        /// it as "Unknown".
        /// </summary>
        private object _rowID;
        /// <summary>
        /// Gets or sets an Id that identifies the row. The rowID can be the primary key, record, or the value of the cell in the primary column. Corresponds to the property <see cref="Infragistics.WebRowToggleEventArgsDetail.RowID" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("rowID")]
        public object RowID
        {
            get
            {
                return _rowID;

            }
            set
            {
                _rowID = value;
                // MarkDirty runs even when the new value equals the old one, since the setter
                // makes no comparison.
                MarkDirty("RowID");
            }
        }




        /// <summary>
        /// Gets the type name.
        /// </summary>
        [DontObfuscate()]
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public override string Type
        {
            get
            {
                // Must equal the name passed to RegisterDescriptionConstructor and Register in
                // WebRowToggleEventArgsDetailDescriptionMetadata.
                return "WebRowToggleEventArgsDetail";
            }
        }

        private bool _expanded;
        /// <summary>
        /// Gets or sets if the group is expanded. Corresponds to the property <see cref="Infragistics.WebRowToggleEventArgsDetail.Expanded" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("expanded")]
        public bool Expanded
        {
            get
            {
                return _expanded;

            }
            set
            {
                _expanded = value;
                MarkDirty("Expanded");
            }
        }




        /// <summary>
        /// Initializes a new instance of the <see cref="WebRowToggleEventArgsDetailDescription" /> class.
        /// </summary>
        public WebRowToggleEventArgsDetailDescription()
            : base()
        {


        }





        private bool _cancel;
        /// <summary>
        /// Gets or sets if the event should be always canceled by the framework. Corresponds to the property <see cref="Infragistics.WebRowToggleEventArgsDetail.Cancel" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("cancel")]
        public bool Cancel
        {
            get
            {
                return _cancel;

            }
            set
            {
                _cancel = value;
                MarkDirty("Cancel");
            }
        }

        /// <summary>
        /// Mirrors the "__marshalByValue" entry in the metadata; the alias below matches the
        /// RowToggleEventArgsDetail part of "__qualifiedNameTS".
        /// </summary>
        [DontObfuscate()]
        private static bool __marshalByValue = true;

        [DontObfuscate()]
        private static string __marshalByValueAlias = "RowToggleEventArgsDetail";

    }
}
