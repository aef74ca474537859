/*
 * Abstract description shared by radial series. It adds axis references, clipping,
 * style-permission flags and two event references to the marker series description. Each setter
 * stores its value and calls MarkDirty with the public property name; for the two event
 * references, that name differs from the backing field name.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Charts;
namespace Infragistics.Controls.Description
{
    [DontObfuscate][DontHide]
    public abstract class RadialBaseDescription : Infragistics.Controls.Description.MarkerSeriesDescription
    {
        /// <summary>
        /// Returns RadialBase, the key RadialBaseDescriptionMetadata registers metadata under; that
        /// class registers no constructor for it, which fits this type being abstract.
        /// </summary>
        public override string Type
        {
            get
            {
                return "RadialBase";
            }
        }
        
        public RadialBaseDescription()
        {
        }
        
        /// <summary>
        /// Like the other bool members, this flag is false until it is set.
        /// </summary>
        private bool _isCustomRadialStyleAllowed;
        [ClientName("isCustomRadialStyleAllowed")]
        public bool IsCustomRadialStyleAllowed
        {
            get
            {
                return _isCustomRadialStyleAllowed;
            }
            set
            {
                _isCustomRadialStyleAllowed = value;
                MarkDirty("IsCustomRadialStyleAllowed");
            }
        }
        
        private bool _isCustomRadialMarkerStyleAllowed;
        [ClientName("isCustomRadialMarkerStyleAllowed")]
        public bool IsCustomRadialMarkerStyleAllowed
        {
            get
            {
                return _isCustomRadialMarkerStyleAllowed;
            }
            set
            {
                _isCustomRadialMarkerStyleAllowed = value;
                MarkDirty("IsCustomRadialMarkerStyleAllowed");
            }
        }
        
        private string _angleAxisRef;
        [ClientName("angleAxisRef")]
        public string AngleAxisRef
        {
            get
            {
                return _angleAxisRef;
            }
            set
            {
                _angleAxisRef = value;
                MarkDirty("AngleAxisRef");
            }
        }
        
        private string _valueAxisRef;
        [ClientName("valueAxisRef")]
        public string ValueAxisRef
        {
            get
            {
                return _valueAxisRef;
            }
            set
            {
                _valueAxisRef = value;
                MarkDirty("ValueAxisRef");
            }
        }
        
        private bool _clipSeriesToBounds;
        [ClientName("clipSeriesToBounds")]
        public bool ClipSeriesToBounds
        {
            get
            {
                return _clipSeriesToBounds;
            }
            set
            {
                _clipSeriesToBounds = value;
                MarkDirty("ClipSeriesToBounds");
            }
        }
        
        /// <summary>
        /// The backing field drops the Ref suffix, but MarkDirty and the client name both use
        /// AssigningRadialStyleRef, so renaming the property means updating both strings.
        /// </summary>
        private string _assigningRadialStyle;
        [NativeProperty]
        [ClientName("assigningRadialStyleRef")]
        public string AssigningRadialStyleRef
        {
            get
            {
                return _assigningRadialStyle;
            }
            set
            {
                _assigningRadialStyle = value;
                MarkDirty("AssigningRadialStyleRef");
            }
        }
        
        /// <summary>
        /// Carries NativeProperty as AssigningRadialStyleRef does; its metadata entry is an
        /// EventRef naming assigningRadialMarkerStyle.
        /// </summary>
        private string _assigningRadialMarkerStyle;
        [NativeProperty]
        [ClientName("assigningRadialMarkerStyleRef")]
        public string AssigningRadialMarkerStyleRef
        {
            get
            {
                return _assigningRadialMarkerStyle;
            }
            set
            {
                _assigningRadialMarkerStyle = value;
                MarkDirty("AssigningRadialMarkerStyleRef");
            }
        }
    }
}
