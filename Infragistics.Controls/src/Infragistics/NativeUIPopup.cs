/*
 * Wraps a native popup container. Visual and animation settings, pointer options and the read-only
 * shown, showing and closing flags all go through the shared built-in property store. Requests to
 * show, close or report changes go to the popup bridge with this popup's MethodTarget. Opened and
 * Closed each hold one handler, and its registration with the matching built-in event follows the
 * property. The two handler fields are the only state this class keeps.
 */
namespace Infragistics
{
    internal class NativeUIPopup : NativeUIContainer
    {
        public INativeUIPopupBridge PopupBridge
        {
            get
            {
                return (INativeUIPopupBridge)this.Bridge;
            }
        }

        /// <summary>
        /// Read-only here: the flag has no setter in this class, so it only reflects what was
        /// written to the store elsewhere.
        /// </summary>
        public bool IsShown
        {
            get
            {
                return (bool)GetBuiltInValue(NativeUIBuiltInProperties.IsShown);
            }
        }

        /// <summary>
        /// IsShowing and IsClosing are separate flags from IsShown; each is unboxed directly, so
        /// the store must hold a bool for it.
        /// </summary>
        public bool IsShowing
        {
            get
            {
                return (bool)GetBuiltInValue(NativeUIBuiltInProperties.IsShowing);
            }
        }

        public bool IsClosing
        {
            get
            {
                return (bool)GetBuiltInValue(NativeUIBuiltInProperties.IsClosing);
            }
        }

        /// <summary>
        /// AnimationEnabled and DisableHitTestDuringAnimation are plain bool settings unboxed from
        /// the store.
        /// </summary>
        public bool AnimationEnabled
        {
            get
            {
                return (bool)GetBuiltInValue(NativeUIBuiltInProperties.AnimationEnabled);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.AnimationEnabled, value);
            }
        }

        /// <summary>
        /// Unboxed as int, so the stored value must be a boxed int; a boxed double or long would
        /// throw InvalidCastException.
        /// </summary>
        public int AnimationDuration
        {
            get
            {
                return (int)GetBuiltInValue(NativeUIBuiltInProperties.AnimationDuration);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.AnimationDuration, value);
            }
        }

        public bool DisableHitTestDuringAnimation
        {
            get
            {
                return (bool)GetBuiltInValue(NativeUIBuiltInProperties.DisableHitTestDuringAnimation);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.DisableHitTestDuringAnimation, value);
            }
        }


        public NativeUIPopupAnimationType AnimationType
        {
            get
            {
                return (NativeUIPopupAnimationType)GetBuiltInValue(NativeUIBuiltInProperties.AnimationType);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.AnimationType, value);
            }
        }

        public System.Windows.Media.Brush Background
        {
            get
            {
                return (System.Windows.Media.Brush)GetBuiltInValue(NativeUIBuiltInProperties.Background);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.Background, value);
            }
        }

        /// <summary>
        /// A single double here, not the four-corner CornerRadius struct that NativeUI uses for
        /// borders.
        /// </summary>
        public double CornerRadius
        {
            get
            {
                return (double)GetBuiltInValue(NativeUIBuiltInProperties.CornerRadius);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.CornerRadius, value);
            }
        }

        /// <summary>
        /// Overrides the base property so that reads and writes go to the built-in store under the
        /// IsHitTestVisible key.
        /// </summary>
        public override bool IsHitTestVisible
        {
            get
            {
                return (bool)GetBuiltInValue(NativeUIBuiltInProperties.IsHitTestVisible);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.IsHitTestVisible, value);
            }
        }

        public bool IsFocusable
        {
            get
            {
                return (bool)GetBuiltInValue(NativeUIBuiltInProperties.IsFocusable);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.IsFocusable, value);
            }
        }

        /// <summary>
        /// An int like AnimationDuration, so the same exact-type unboxing rule applies.
        /// </summary>
        public int Elevation
        {
            get
            {
                return (int)GetBuiltInValue(NativeUIBuiltInProperties.Elevation);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.Elevation, value);
            }
        }

        public bool IsPointerEnabled
        {
            get
            {
                return (bool)GetBuiltInValue(NativeUIBuiltInProperties.IsPointerEnabled);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.IsPointerEnabled, value);
            }
        }

        /// <summary>
        /// The pointer settings (position, background and size) only store values; this class does
        /// not check them against IsPointerEnabled.
        /// </summary>
        public NativeUIPopupPointerPosition PointerPosition
        {
            get
            {
                return (NativeUIPopupPointerPosition)GetBuiltInValue(NativeUIBuiltInProperties.PointerPosition);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.PointerPosition, value);
            }
        }

        public System.Windows.Media.Brush PointerBackground
        {
            get
            {
                return (System.Windows.Media.Brush)GetBuiltInValue(NativeUIBuiltInProperties.PointerBackground);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.PointerBackground, value);
            }
        }

        public double PointerSize
        {
            get
            {
                return (double)GetBuiltInValue(NativeUIBuiltInProperties.PointerSize);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.PointerSize, value);
            }
        }

        NativeUIPopupOpenedEventHandler _opened;
        /// <summary>
        /// A new handler is removed from nothing until the old one is unregistered: the previous
        /// delegate leaves the Opened event before the new one is added. Reassigning the same
        /// delegate changes nothing, and null only unregisters.
        /// </summary>
        public NativeUIPopupOpenedEventHandler Opened
        {
            get
            {
                return _opened;
            }
            set
            {
                NativeUIPopupOpenedEventHandler oldValue = _opened;
                _opened = value;
                if (_opened != oldValue)
                {
                    if (oldValue != null)
                        RemoveBuiltInEventHandler(NativeUIBuiltInEvents.Opened, oldValue);
                    if (_opened != null)
                        AddBuiltInEventHandler(NativeUIBuiltInEvents.Opened, _opened);
                }
            }
        }


        NativeUIPopupClosedEventHandler _closed;
        /// <summary>
        /// Same swap rule as Opened, applied to the Closed event with its own field.
        /// </summary>
        public NativeUIPopupClosedEventHandler Closed
        {
            get
            {
                return _closed;
            }
            set
            {
                NativeUIPopupClosedEventHandler oldValue = _closed;
                _closed = value;
                if (_closed != oldValue)
                {
                    if (oldValue != null)
                        RemoveBuiltInEventHandler(NativeUIBuiltInEvents.Closed, oldValue);
                    if (_closed != null)
                        AddBuiltInEventHandler(NativeUIBuiltInEvents.Closed, _closed);
                }
            }
        }

        /// <summary>
        /// The exclusion rectangle, direction and alignment are forwarded unchanged; no placement
        /// is computed in this class.
        /// </summary>
        public void ShowRelativeToExclusionRect(System.Windows.Rect exclusionRect, NativeUIPopupDirection direction, NativeUIPopupAlignment alignment)
        {
            PopupBridge.ShowRelativeToExclusionRect(this.MethodTarget, exclusionRect, direction, alignment);
        }

        /// <summary>
        /// Forwards to the bridge only; this class writes none of the state flags.
        /// </summary>
        public void Close()
        {
            PopupBridge.Close(this.MethodTarget);
        }

        public void NotifyContentSizeChanged()
        {
            PopupBridge.NotifyContentSizeChanged(this.MethodTarget);
        }

        /// <summary>
        /// The new rectangle is passed straight through; unlike ShowRelativeToExclusionRect, no
        /// direction or alignment is sent.
        /// </summary>
        public void NotifyExclusionRectChanged(System.Windows.Rect rect)
        {
            PopupBridge.NotifyExclusionRectChanged(this.MethodTarget, rect);
        }

    }
}
