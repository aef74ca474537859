/*
 * Holds the properties shared by input descriptions: plain values such as label, placeholder and
 * size, plus three event references. Every setter stores the value and then calls MarkDirty with
 * the property name, which is the key the input-base metadata uses. The class is abstract, so only
 * derived descriptions such as WebInputDescription are created, and the metadata class registers
 * no constructor for it.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontObfuscate, DontHide]
    public abstract class WebInputBaseDescription : Description
    {
        private bool _outlined;
        private bool _readOnly;
        /// <summary>
        /// _readOnly and _readonly are separate fields. Setting ReadOnly leaves Readonly untouched,
        /// and each marks its own name dirty.
        /// </summary>
        private bool _readonly;
        private string _placeholder;
        private string _label;
        private string _size;
        private bool _disabled;
        private bool _required;
        private string _name;
        private bool _invalid;
        /// <summary>
        /// The three event fields hold reference strings rather than handlers. Their properties add
        /// a Ref suffix to both the property name and the client name.
        /// </summary>
        private string _inputOcurred;
        private string _focus;
        private string _blur;

        /// <summary>
        /// Returns WebInputBase, the key used by the base metadata. WebInputDescription overrides
        /// it with WebInput.
        /// </summary>
        public virtual string Type
        {
            get { return "WebInputBase"; }
        }

        [ClientName("outlined")]
        public bool Outlined
        {
            get
            {
                return this._outlined;
            }
            set
            {
                this._outlined = value;
                this.MarkDirty("Outlined");
            }
        }
        /// <summary>
        /// ReadOnly maps to the client name readOnly, while Readonly below maps to readonly. The
        /// two differ only in letter case and are kept as distinct entries in the metadata too.
        /// </summary>
        [ClientName("readOnly")]
        public bool ReadOnly
        {
            get
            {
                return this._readOnly;
            }
            set
            {
                this._readOnly = value;
                this.MarkDirty("ReadOnly");
            }
        }
        [ClientName("readonly")]
        public bool Readonly
        {
            get
            {
                return this._readonly;
            }
            set
            {
                this._readonly = value;
                this.MarkDirty("Readonly");
            }
        }
        [ClientName("placeholder")]
        public string Placeholder
        {
            get
            {
                return this._placeholder;
            }
            set
            {
                this._placeholder = value;
                this.MarkDirty("Placeholder");
            }
        }
        [ClientName("label")]
        public string Label
        {
            get
            {
                return this._label;
            }
            set
            {
                this._label = value;
                this.MarkDirty("Label");
            }
        }
        /// <summary>
        /// Size is a free string. The metadata names Large, Small and Medium as its values, and
        /// nothing here rejects other strings.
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
        [ClientName("disabled")]
        public bool Disabled
        {
            get
            {
                return this._disabled;
            }
            set
            {
                this._disabled = value;
                this.MarkDirty("Disabled");
            }
        }
        [ClientName("required")]
        public bool Required
        {
            get
            {
                return this._required;
            }
            set
            {
                this._required = value;
                this.MarkDirty("Required");
            }
        }
        [ClientName("name")]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
                this.MarkDirty("Name");
            }
        }
        [ClientName("invalid")]
        public bool Invalid
        {
            get
            {
                return this._invalid;
            }
            set
            {
                this._invalid = value;
                this.MarkDirty("Invalid");
            }
        }
        /// <summary>
        /// Stores a reference string for the inputOcurred event. The metadata types it as
        /// EventRef::inputOcurred, and the NativeProperty attribute sets it apart from the plain
        /// value properties.
        /// </summary>
        [ClientName("inputOcurredRef")]
        [NativeProperty]
        public string InputOcurredRef
        {
            get
            {
                return this._inputOcurred;
            }
            set
            {
                this._inputOcurred = value;
                this.MarkDirty("InputOcurredRef");
            }
        }
        /// <summary>
        /// Backed by _focus, although the property and client names carry the Ref suffix. The
        /// metadata maps it to the focus event.
        /// </summary>
        [ClientName("focusRef")]
        [NativeProperty]
        public string FocusRef
        {
            get
            {
                return this._focus;
            }
            set
            {
                this._focus = value;
                this.MarkDirty("FocusRef");
            }
        }
        [ClientName("blurRef")]
        [NativeProperty]
        public string BlurRef
        {
            get
            {
                return this._blur;
            }
            set
            {
                this._blur = value;
                this.MarkDirty("BlurRef");
            }
        }
    }
}
