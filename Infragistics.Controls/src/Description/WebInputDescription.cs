/*
 * Adds text-input settings to the input base, including limits on length and range, a validation
 * flag and a change-event reference. As in the base, each setter stores the value and calls
 * MarkDirty with the property name, which matches a key in the input metadata.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontObfuscate, DontHide]
    public class WebInputDescription : WebInputBaseDescription
    {
        /// <summary>
        /// Value is kept as a string, and so are Min and Max. The length limits and Step are
        /// doubles.
        /// </summary>
        private string _value;
        /// <summary>
        /// Backs DisplayType. The metadata lists seven names for it, from Number to Url, and
        /// nothing here checks the stored string against them.
        /// </summary>
        private string _displayType;
        private string _inputmode;
        private string _pattern;
        /// <summary>
        /// MinLength and Minlength, and likewise MaxLength and Maxlength, are separate fields with
        /// separate dirty names. Setting one never updates the other.
        /// </summary>
        private double _minLength;
        private double _minlength;
        private double _maxLength;
        private double _maxlength;
        private string _min;
        private string _max;
        private double _step;
        private bool _autofocus;
        private string _autocomplete;
        private bool _validateOnly;
        private string _change;

        /// <summary>
        /// Overrides the base name WebInputBase with WebInput, the key under which the input
        /// metadata registers this type and its factory.
        /// </summary>
        public override string Type
        {
            get { return "WebInput"; }
        }

        [ClientName("value")]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
                this.MarkDirty("Value");
            }
        }
        [ClientName("displayType")]
        public string DisplayType
        {
            get
            {
                return this._displayType;
            }
            set
            {
                this._displayType = value;
                this.MarkDirty("DisplayType");
            }
        }
        /// <summary>
        /// Inputmode is stored as set. The metadata names eight allowed values for it.
        /// </summary>
        [ClientName("inputmode")]
        public string Inputmode
        {
            get
            {
                return this._inputmode;
            }
            set
            {
                this._inputmode = value;
                this.MarkDirty("Inputmode");
            }
        }
        [ClientName("pattern")]
        public string Pattern
        {
            get
            {
                return this._pattern;
            }
            set
            {
                this._pattern = value;
                this.MarkDirty("Pattern");
            }
        }
        /// <summary>
        /// This limit is a double. An unset description reads 0 because the field defaults to zero,
        /// and the same holds for Step.
        /// </summary>
        [ClientName("minLength")]
        public double MinLength
        {
            get
            {
                return this._minLength;
            }
            set
            {
                this._minLength = value;
                this.MarkDirty("MinLength");
            }
        }
        /// <summary>
        /// Minlength maps to the lowercase client name minlength, while MinLength above uses
        /// minLength.
        /// </summary>
        [ClientName("minlength")]
        public double Minlength
        {
            get
            {
                return this._minlength;
            }
            set
            {
                this._minlength = value;
                this.MarkDirty("Minlength");
            }
        }
        [ClientName("maxLength")]
        public double MaxLength
        {
            get
            {
                return this._maxLength;
            }
            set
            {
                this._maxLength = value;
                this.MarkDirty("MaxLength");
            }
        }
        [ClientName("maxlength")]
        public double Maxlength
        {
            get
            {
                return this._maxlength;
            }
            set
            {
                this._maxlength = value;
                this.MarkDirty("Maxlength");
            }
        }
        /// <summary>
        /// Min and Max are strings rather than doubles, which matches their String entries in the
        /// metadata.
        /// </summary>
        [ClientName("min")]
        public string Min
        {
            get
            {
                return this._min;
            }
            set
            {
                this._min = value;
                this.MarkDirty("Min");
            }
        }
        [ClientName("max")]
        public string Max
        {
            get
            {
                return this._max;
            }
            set
            {
                this._max = value;
                this.MarkDirty("Max");
            }
        }
        [ClientName("step")]
        public double Step
        {
            get
            {
                return this._step;
            }
            set
            {
                this._step = value;
                this.MarkDirty("Step");
            }
        }
        [ClientName("autofocus")]
        public bool Autofocus
        {
            get
            {
                return this._autofocus;
            }
            set
            {
                this._autofocus = value;
                this.MarkDirty("Autofocus");
            }
        }
        [ClientName("autocomplete")]
        public string Autocomplete
        {
            get
            {
                return this._autocomplete;
            }
            set
            {
                this._autocomplete = value;
                this.MarkDirty("Autocomplete");
            }
        }
        /// <summary>
        /// ValidateOnly is a plain Boolean flag. Like every property here, it marks only its own
        /// name dirty.
        /// </summary>
        [ClientName("validateOnly")]
        public bool ValidateOnly
        {
            get
            {
                return this._validateOnly;
            }
            set
            {
                this._validateOnly = value;
                this.MarkDirty("ValidateOnly");
            }
        }
        /// <summary>
        /// Backed by _change but exposed as ChangeRef. The metadata maps it to the change event,
        /// and it joins the three event references inherited from the base.
        /// </summary>
        [ClientName("changeRef")]
        [NativeProperty]
        public string ChangeRef
        {
            get
            {
                return this._change;
            }
            set
            {
                this._change = value;
                this.MarkDirty("ChangeRef");
            }
        }
    }
}
