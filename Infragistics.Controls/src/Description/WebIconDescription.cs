/*
 * Holds the settable properties of an icon description. Each setter stores its value and then
 * calls MarkDirty with the property name, which is also the key in the icon metadata dictionary.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontObfuscate, DontHide]
    public class WebIconDescription : Description
    {
        private string _iconName;
        private string _collection;
        private bool _mirrored;
        private string _size;

        /// <summary>
        /// Returns WebIcon, the key under which the metadata class registers this type. It is
        /// virtual so a derived description can report its own key.
        /// </summary>
        public virtual string Type
        {
            get { return "WebIcon"; }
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
        /// Size is a plain string here. The metadata restricts it to Large, Small or Medium, but
        /// nothing checks the value on set.
        /// </summary>
        [ClientName("size")]
        public string Size
        {
            get
            {
                return this._size;
            }
            set
            {
                this._size = value;
                this.MarkDirty("Size");
            }
        }
    }
}
