/*
 * Holds the settings of a popup as plain values, to be registered under the type name "Popup".
 * PopupDescriptionMetadata maps each property name to a type string and registers a constructor
 * that builds this class. Every setter stores the new value and then calls the inherited MarkDirty
 * with the C# property name. No setter validates, converts or derives anything. Values set on one
 * property never flow into another.
 */
using System;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide] 
    [System.Runtime.CompilerServices.DontObfuscate] 
    public class PopupDescription : Description
    {
        private bool _isFocusable;
        private int _animationDuration;
        private bool _animationEnabled;


        /// <summary>
        /// Backs AnimationType. The metadata limits it to the names GrowShrink and FadeInOutSlide,
        /// but the setter stores any string, including null.
        /// </summary>
        private string _animationType;


        private int _elevation;
        /// <summary>
        /// ActualElevation and the three Actual shadow colours are independent stored values.
        /// Setting Elevation does not change ActualElevation here, and the reverse is also true.
        /// </summary>
        private int _actualElevation;
        private string _actualUmbraShadowColor;


        private string _actualPenumbraShadowColor;
        private string _actualAmbientShadowColor;
        private string _background;
        private double _cornerRadius;
        private bool _isHitTestVisible;
        private bool _disableHitTestDuringAnimation;
        private bool _isPointerEnabled;
        /// <summary>
        /// Backs PointerPosition. The metadata names Auto, Top, Bottom, Left and Right, but any
        /// string is accepted, and null is the default.
        /// </summary>
        private string _pointerPosition;
        private string _pointerBackground;
        private double _pointerSize;
        private bool _isShowing;
        private bool _isClosing;
        private bool _isFixed;
        private bool _useTopLayer;
        /// <summary>
        /// The four event fields drop the Ref suffix of the properties they back. For example,
        /// _onClosed backs OnClosedRef, so search by the property name when tracing a value.
        /// </summary>
        private string _onClosed;
        private string _onPopup;
        private string _popupGotFocus;
        private string _popupLostFocus;
        /// <summary>
        /// The constructor calls no setter, so a new instance has false, 0, 0.0 and null values and
        /// MarkDirty has not yet been called for any property.
        /// </summary>
        public PopupDescription()
        {
        }

        /// <summary>
        /// Returns "Popup", the same string PopupDescriptionMetadata.Register uses for both the
        /// constructor and the metadata. The two are the same literal and must be edited together.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "Popup";
            }
        }

        /// <summary>
        /// Each setter calls MarkDirty with the C# name, such as "IsFocusable", not the camelCase
        /// ClientName. There is no equality check, so assigning false to a property that is already
        /// false still calls MarkDirty.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("isFocusable")]
        public bool IsFocusable { get { return _isFocusable; } set { this._isFocusable = value; this.MarkDirty("IsFocusable"); } }

        /// <summary>
        /// Stored as a raw int with no range check. The metadata types it "Number:int", so negative
        /// values pass through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("animationDuration")]
        public int AnimationDuration { get { return _animationDuration; } set { this._animationDuration = value; this.MarkDirty("AnimationDuration"); } }

        [System.Runtime.CompilerServices.ClientName("animationEnabled")]
        public bool AnimationEnabled { get { return _animationEnabled; } set { this._animationEnabled = value; this.MarkDirty("AnimationEnabled"); } }

        [System.Runtime.CompilerServices.ClientName("animationType")]
        public string AnimationType { get { return _animationType; } set { this._animationType = value; this.MarkDirty("AnimationType"); } }

        [System.Runtime.CompilerServices.ClientName("elevation")]
        public int Elevation { get { return _elevation; } set { this._elevation = value; this.MarkDirty("Elevation"); } }

        [System.Runtime.CompilerServices.ClientName("actualElevation")]
        public int ActualElevation { get { return _actualElevation; } set { this._actualElevation = value; this.MarkDirty("ActualElevation"); } }

        [System.Runtime.CompilerServices.ClientName("actualUmbraShadowColor")]
        public string ActualUmbraShadowColor { get { return _actualUmbraShadowColor; } set { this._actualUmbraShadowColor = value; this.MarkDirty("ActualUmbraShadowColor"); } }

        [System.Runtime.CompilerServices.ClientName("actualPenumbraShadowColor")]
        public string ActualPenumbraShadowColor { get { return _actualPenumbraShadowColor; } set { this._actualPenumbraShadowColor = value; this.MarkDirty("ActualPenumbraShadowColor"); } }

        [System.Runtime.CompilerServices.ClientName("actualAmbientShadowColor")]
        public string ActualAmbientShadowColor { get { return _actualAmbientShadowColor; } set { this._actualAmbientShadowColor = value; this.MarkDirty("ActualAmbientShadowColor"); } }

        /// <summary>
        /// Typed as a string, while the metadata calls it "Brush". The same holds for
        /// PointerBackground and the three Actual shadow colours. No parsing happens in this class.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("background")]
        public string Background { get { return _background; } set { this._background = value; this.MarkDirty("Background"); } }

        [System.Runtime.CompilerServices.ClientName("cornerRadius")]
        public double CornerRadius { get { return _cornerRadius; } set { this._cornerRadius = value; this.MarkDirty("CornerRadius"); } }

        [System.Runtime.CompilerServices.ClientName("isHitTestVisible")]
        public bool IsHitTestVisible { get { return _isHitTestVisible; } set { this._isHitTestVisible = value; this.MarkDirty("IsHitTestVisible"); } }

        [System.Runtime.CompilerServices.ClientName("disableHitTestDuringAnimation")]
        public bool DisableHitTestDuringAnimation { get { return _disableHitTestDuringAnimation; } set { this._disableHitTestDuringAnimation = value; this.MarkDirty("DisableHitTestDuringAnimation"); } }

        [System.Runtime.CompilerServices.ClientName("isPointerEnabled")]
        public bool IsPointerEnabled { get { return _isPointerEnabled; } set { this._isPointerEnabled = value; this.MarkDirty("IsPointerEnabled"); } }

        [System.Runtime.CompilerServices.ClientName("pointerPosition")]
        public string PointerPosition { get { return _pointerPosition; } set { this._pointerPosition = value; this.MarkDirty("PointerPosition"); } }

        [System.Runtime.CompilerServices.ClientName("pointerBackground")]
        public string PointerBackground { get { return _pointerBackground; } set { this._pointerBackground = value; this.MarkDirty("PointerBackground"); } }

        [System.Runtime.CompilerServices.ClientName("pointerSize")]
        public double PointerSize { get { return _pointerSize; } set { this._pointerSize = value; this.MarkDirty("PointerSize"); } }

        /// <summary>
        /// IsShowing and IsClosing are separate flags. Nothing here keeps them exclusive, so both
        /// can be true at once.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("isShowing")]
        public bool IsShowing { get { return _isShowing; } set { this._isShowing = value; this.MarkDirty("IsShowing"); } }

        [System.Runtime.CompilerServices.ClientName("isClosing")]
        public bool IsClosing { get { return _isClosing; } set { this._isClosing = value; this.MarkDirty("IsClosing"); } }

        [System.Runtime.CompilerServices.ClientName("isFixed")]
        public bool IsFixed { get { return _isFixed; } set { this._isFixed = value; this.MarkDirty("IsFixed"); } }

        [System.Runtime.CompilerServices.ClientName("useTopLayer")]
        public bool UseTopLayer { get { return _useTopLayer; } set { this._useTopLayer = value; this.MarkDirty("UseTopLayer"); } }

        /// <summary>
        /// This and the next three properties carry NativeProperty. Their metadata is "EventRef::"
        /// plus the event name, for example "EventRef::onClosed", while the value itself is just a
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("onClosedRef")]
        public string OnClosedRef { get { return _onClosed; } set { this._onClosed = value; this.MarkDirty("OnClosedRef"); } }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("onPopupRef")]
        public string OnPopupRef { get { return _onPopup; } set { this._onPopup = value; this.MarkDirty("OnPopupRef"); } }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("popupGotFocusRef")]
        public string PopupGotFocusRef { get { return _popupGotFocus; } set { this._popupGotFocus = value; this.MarkDirty("PopupGotFocusRef"); } }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("popupLostFocusRef")]
        public string PopupLostFocusRef { get { return _popupLostFocus; } set { this._popupLostFocus = value; this.MarkDirty("PopupLostFocusRef"); } }
    }
}
