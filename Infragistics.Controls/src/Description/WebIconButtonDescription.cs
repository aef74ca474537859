/*
 * Holds the settable icon-button properties on top of the button base. Each setter stores the
 * value and then calls MarkDirty with the property's own name, which is the same name used as a
 * key in the matching metadata dictionary.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontObfuscate, DontHide]
    public class WebIconButtonDescription : WebButtonBaseDescription
    {
        private string _iconName;
        private string _collection;
        private bool _mirrored;
        private string _variant;

        /// <summary>
        /// Overrides the base type name with WebIconButton, the key that the metadata class passes
        /// to context.Register for this type.
        /// </summary>
        public override string Type
        {
            get { return "WebIconButton"; }
        }

        [ClientName("iconName")]
        public string IconName
        {
            get
            {
                return this._iconName;
            }
            set
            {
                this._iconName = value;
                this.MarkDirty("IconName");
            }
        }
        [ClientName("collection")]
        public string Collection
        {
            get
            {
                return this._collection;
            }
            set
            {
                this._collection = value;
                this.MarkDirty("Collection");
            }
        }
        [ClientName("mirrored")]
        public bool Mirrored
        {
            get
            {
                return this._mirrored;
            }
            set
            {
                this._mirrored = value;
                this.MarkDirty("Mirrored");
            }
        }
        /// <summary>
        /// Variant is kept as a free string. The allowed names Flat, Contained and Outlined appear
        /// only in the metadata and are not checked here.
        /// </summary>
        [ClientName("variant")]
        public string Variant
        {
            get
            {
                return this._variant;
            }
            set
            {
                this._variant = value;
                this.MarkDirty("Variant");
            }
        }
    }
}
