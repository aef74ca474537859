/*
 * Describes a select group: an array of item descriptions and a disabled flag. Both setters store
 * the value and then call MarkDirty with the property name, which is the key used in
 * WebSelectGroupDescriptionMetadata. Type returns "WebSelectGroup", the name that metadata class
 * registers.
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
    /// Provides serialization functionality for the <see cref="Infragistics.WebSelectGroup" /> type.
    /// </summary>
    [DontHide(), DontObfuscate()]
    public class WebSelectGroupDescription : Description
    {
        /// <summary>
        /// The array reference is stored as given, so changing an element later does not call
        /// MarkDirty; reassign Items to record the change.
        /// </summary>
        private WebSelectItemDescription[] _items;
        /// <summary>
        /// Corresponds to the property <see cref="Infragistics.WebSelectGroup.Items" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("items")]
        public WebSelectItemDescription[] Items
        {
            get
            {
                return _items;

            }
            set
            {
                _items = value;
                MarkDirty("Items");
            }
        }




        /// <summary>
        /// Gets the type name.
        /// </summary>
        [DontObfuscate()]
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string Type
        {
            get
            {
                return "WebSelectGroup";
            }
        }

        /// <summary>
        /// The group's own flag; nothing here copies it onto the items in Items.
        /// </summary>
        private bool _disabled;
        /// <summary>
        /// Corresponds to the property <see cref="Infragistics.WebSelectGroup.Disabled" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("disabled")]
        public bool Disabled
        {
            get
            {
                return _disabled;

            }
            set
            {
                _disabled = value;
                MarkDirty("Disabled");
            }
        }




    }
}
