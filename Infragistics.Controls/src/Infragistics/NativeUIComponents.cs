using System.Windows;
using System.Windows.Media;
using Infragistics.Controls.Theming.Implementation;

namespace Infragistics
{
    /// <summary>
    /// base class for all platform specific native components
    /// </summary>
    partial class NativeUIComponent
    {
        internal INativeUIElementBridge Bridge { get; set; }
        /// <summary>
        /// the real native element that this wrapper instance represents
        /// </summary>
        public object NativeElement { get; internal set; }

        protected virtual object GetTargetForProperty(UIElementPropertyId property)
        {
            return Bridge.GetTargetForProperty(property, NativeElement);
        }
        protected virtual object GetNativeValue(UIElementPropertyId property)
        {
            object target = GetTargetForProperty(property);
            return NativeUI.GetValue(property, target);
        }

        protected virtual void SetNativeValue(UIElementPropertyId property, object value)
        {
            object target = GetTargetForProperty(property);
            Bridge.BeforeSetNativeValue(property, value);
            NativeUI.SetValue(property, target, value);
            Bridge.AfterSetNativeValue(property, value);
        }

        protected virtual object GetBuiltInValue(NativeUIBuiltInProperties property)
        {
            object target = GetTargetForBuiltInProperty(property);
            return GetBuiltInValueForTarget(target, property);
        }

        protected virtual void SetBuiltInValue(NativeUIBuiltInProperties property, object value)
        {
            object target = GetTargetForBuiltInProperty(property);
            SetBuiltInValueForTarget(target, property, value);
        }

        protected virtual void AddBuiltInEventHandler(NativeUIBuiltInEvents ev, object handler)
        {
            object target = GetTargetForBuiltInEvent(ev);
            AddBuiltInEventHandlerForTarget(target, this, ev, handler);
        }


        protected virtual void AddBuiltInEventHandlerForTarget(object target, NativeUIComponent component, NativeUIBuiltInEvents ev, object handler)
        {
            Bridge.AddHandler(target, component, ev, handler);
        }

        protected virtual void RemoveBuiltInEventHandler(NativeUIBuiltInEvents ev, object handler)
        {
            object target = GetTargetForBuiltInEvent(ev);
            RemoveBuiltInEventHandlerForTarget(target, this, ev, handler);
        }

        protected virtual void RemoveBuiltInEventHandlerForTarget(object target, NativeUIComponent component, 
            NativeUIBuiltInEvents ev, object handler)
        {
            Bridge.RemoveHandler(target, component, ev, handler);
        }

        protected virtual object GetBuiltInValueForTarget(object target, NativeUIBuiltInProperties property)
        {
            return Bridge.GetValue(target, property);
        }

        protected virtual void SetBuiltInValueForTarget(object target, NativeUIBuiltInProperties property, object value)
        {
            Bridge.SetValue(target, property, value);
        }

        protected virtual object GetTargetForBuiltInProperty(NativeUIBuiltInProperties property)
        {
            object target = NativeElement;
            target = Bridge.GetTargetForBuildInProperty(target, property);
            return target;
        }

        protected virtual object GetTargetForBuiltInEvent(NativeUIBuiltInEvents property)
        {
            object target = NativeElement;
            target = Bridge.GetTargetForBuildInEvent(target, property);
            return target;
        }

        /// <summary>
        /// Width
        /// </summary>
        public double Width
        {
            get
            {
                return (double)GetNativeValue(UIElementPropertyId.Width);
            }
            set
            {
                SetNativeValue(UIElementPropertyId.Width, value);
            }
        }
        /// <summary>
        /// Height
        /// </summary>
        public double Height
        {
            get
            {
                return (double)GetNativeValue(UIElementPropertyId.Height);
            }
            set
            {
                SetNativeValue(UIElementPropertyId.Height, value);

            }
        }
        /// <summary>
        /// opacity level between 0 and 1
        /// </summary>
        public double Opacity
        {
            get
            {
                return (double)GetNativeValue(UIElementPropertyId.Opacity);
            }

            set
            {
                SetNativeValue(UIElementPropertyId.Opacity, value);
            }
        }

        /// <summary>
        /// base theme type, used to look up resources from themes dictionary
        /// </summary>
        public BaseControlTheme BaseTheme
        {
            get
            {
                return (BaseControlTheme)GetBuiltInValue(NativeUIBuiltInProperties.BaseTheme);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.BaseTheme, value);
            }
        }

        /// <summary>
        /// background color or texture
        /// </summary>
        public Brush BackgroundColor
        {
            get
            {
                return (Brush)GetNativeValue(UIElementPropertyId.BackgroundColor);
            }

            set
            {
                SetNativeValue(UIElementPropertyId.BackgroundColor, value);
            }
        }

        /// <summary>
        /// border color or texture
        /// </summary>
        public Brush BorderColor
        {
            get
            {
                return (Brush)GetNativeValue(UIElementPropertyId.BorderColor);
            }

            set
            {
                SetNativeValue(UIElementPropertyId.BorderColor, value);
            }
        }

        /// <summary>
        /// border width
        /// </summary>
        public Thickness BorderWidth
        {
            get
            {
                return (Thickness)GetNativeValue(UIElementPropertyId.BorderWidth);
            }

            set
            {
                SetNativeValue(UIElementPropertyId.BorderWidth, value);
            }
        }

        /// <summary>
        /// border width for each corner
        /// </summary>
        public CornerRadius BorderRadius
        {
            get
            {
                return (CornerRadius)GetNativeValue(UIElementPropertyId.BorderRadius);
            }

            set
            {
                SetNativeValue(UIElementPropertyId.BorderRadius, value);
            }
        }

        /// <summary>
        /// padding of content to nativeElement
        /// </summary>
        public Thickness Padding
        {
            get
            {
                return (Thickness)GetNativeValue(UIElementPropertyId.Padding);
            }

            set
            {
                SetNativeValue(UIElementPropertyId.Padding, value);
            }
        }

        /// <summary>
        /// the color or texture of a XamLabel
        /// </summary>
        public Brush Color
        {
            get
            {
                return (Brush)GetNativeValue(UIElementPropertyId.Color);
            }

            set
            {
                SetNativeValue(UIElementPropertyId.Color, value);
            }
        }

        /// <summary>
        /// font size
        /// </summary>
        public double FontSize
        {
            get
            {
                return (double)GetNativeValue(UIElementPropertyId.FontSize);
            }
            set
            {
                SetNativeValue(UIElementPropertyId.FontSize, value);
            }
        }
        /// <summary>
        /// left coordinate relative to the parent
        /// </summary>
        public double Left
        {
            get
            {
                return (double)GetNativeValue(UIElementPropertyId.Left);
            }
            set
            {
                SetNativeValue(UIElementPropertyId.Left, value);
            }
        }

        /// <summary>
        /// top coordinate relative to the parent
        /// </summary>
        public double Top
        {
            get
            {
                return (double)GetNativeValue(UIElementPropertyId.Top);
            }
            set
            {
                SetNativeValue(UIElementPropertyId.Top, value);
            }
        }
        /// <summary>
        /// the spacing in between this nativeElement and its parent
        /// </summary>
        public Thickness Margin
        {
            get
            {
                return (Thickness)GetNativeValue(UIElementPropertyId.Margin);
            }
            set
            {
                SetNativeValue(UIElementPropertyId.Margin, value);
            }
        }
        /// <summary>
        /// affine 2d transform of this nativeElement and its children
        /// </summary>
        public Transform Transform
        {
            get
            {
                return (Transform)GetNativeValue(UIElementPropertyId.Transform);
            }
            set
            {
                SetNativeValue(UIElementPropertyId.Transform, value);
            }
        }

        /// <summary>
        /// the flat color or texture of line the geometry will be stroked with
        /// </summary>
        public Brush Stroke
        {
            get
            {
                return (Brush)GetNativeValue(UIElementPropertyId.Stroke);
            }
            set
            {
                SetNativeValue(UIElementPropertyId.Stroke, value);
            }
        }

        /// <summary>
        /// the the flat color or texture the inner area of the geometry will be filled with
        /// </summary>
        public Brush Fill
        {
            get
            {
                return (Brush)GetNativeValue(UIElementPropertyId.Fill);
            }
            set
            {
                SetNativeValue(UIElementPropertyId.Fill, value);
            }
        }

        /// <summary>
        /// thickness of the stroke when drawing geometry
        /// </summary>
        public double StrokeWidth
        {
            get
            {
                return (double)GetNativeValue(UIElementPropertyId.StrokeWidth);
            }
            set
            {
                SetNativeValue(UIElementPropertyId.StrokeWidth, value);
            }
        }

        /// <summary>
        /// Defines a dash pattern and space pattern to apply to a pen when drawing geometry
        /// This is just an array of numbers. The first number is the length of the dash in pixels, the second number
        /// is the length of the gap until the next dash.
        /// </summary>
        public double[] StrokeDashArray
        {
            get
            {
                return (double[])GetNativeValue(UIElementPropertyId.StrokeDashArray);
            }
            set
            {
                SetNativeValue(UIElementPropertyId.StrokeDashArray, value);
            }
        }

        /// <summary>
        /// offset (positive or negative) into the start of the dash array when applying the array to draw geometry
        /// </summary>
        public double StrokeDashOffset
        {
            get
            {
                return (double)GetNativeValue(UIElementPropertyId.StrokeDashOffset);
            }
            set
            {
                SetNativeValue(UIElementPropertyId.StrokeDashOffset, value);
            }
        }

        /// <summary>
        /// horizaontal alignment of child in its parent
        /// </summary>
        public NativeUIComponentHorizontalAlignment HorizontalAlignment
        {
            get
            {
                return Bridge.GetHorizontalAlignment(NativeElement);
            }

            set
            {
                Bridge.SetHorizontalAlignment(NativeElement, value);
            }
        }
        /// <summary>
        /// vertical alignment of child in its parent
        /// </summary>
        public NativeUIComponentVerticalAlignment VerticalAlignment
        {
            get
            {
                return Bridge.GetVerticalAlignment(NativeElement);
            }

            set
            {
                Bridge.SetVerticalAlignment(NativeElement, value);
            }
        }
        /// <summary>
        /// horizontal alignment of the content of its parent
        /// </summary>
        public NativeUIComponentHorizontalAlignment HorizontalContentAlignment
        {
            get
            {
                return Bridge.GetHorizontalContentAlignment(NativeElement);
            }

            set
            {
                Bridge.SetHorizontalContentAlignment(NativeElement, value);
            }
        }

        /// <summary>
        /// vertical alignment of the content of its parent
        /// </summary>
        public NativeUIComponentVerticalAlignment VerticalContentAlignment
        {
            get
            {
                return Bridge.GetVerticalContentAlignment(NativeElement);
            }

            set
            {
                Bridge.SetVerticalContentAlignment(NativeElement, value);
            }
        }
        /// <summary>
        /// the shape of the cursor when the cursor hovers over the element
        /// </summary>
        public NativeUICursor Cursor
        {
            get
            {
                return (NativeUICursor)GetNativeValue(UIElementPropertyId.Cursor);
            }

            set
            {
                SetNativeValue(UIElementPropertyId.Cursor, value);
            }
        }

        /// <summary>
        /// if set to false, this component will not respond to hit testing
        /// </summary>
        public virtual bool IsHitTestVisible
        {
            get
            {
                return (bool)GetNativeValue(UIElementPropertyId.IsHitTestVisible);
            }
            set
            {
                SetNativeValue(UIElementPropertyId.IsHitTestVisible, value);
            }
        }

        /// <summary>
        /// visibility of the element
        /// </summary>
        public Visibility Visibility
        {
            get
            {
                return (Visibility)GetNativeValue(UIElementPropertyId.Visibility);
            }
            set
            {
                SetNativeValue(UIElementPropertyId.Visibility, value);
            }
        }

        /// <summary>
        /// mouse enter event that happens when the mouse hovers over this element
        /// </summary>
        public NativeUIMouseEnterEventHandler MouseEnter
        {
            get 
            {
                return _mouseEnter;            
            }

            set
            {
                NativeUIMouseEnterEventHandler old = _mouseEnter;
                _mouseEnter = value;

                if (_mouseEnter != old)
                {
                    if (old != null)
                        RemoveBuiltInEventHandler(NativeUIBuiltInEvents.MouseEnter, old);

                    if (_mouseEnter != null)
                        AddBuiltInEventHandler(NativeUIBuiltInEvents.MouseEnter, _mouseEnter);
                }
            }
        }

        /// <summary>
        /// mouse leave event that happens when the mouse leaves the bounding box of this element
        /// </summary>
        public NativeUIMouseLeaveEventHandler MouseLeave
        {
            get
            {
                return _mouseLeave;
            }

            set
            {
                NativeUIMouseLeaveEventHandler old = _mouseLeave;
                _mouseLeave = value;

                if (_mouseLeave != old)
                {
                    if (old != null)
                        RemoveBuiltInEventHandler(NativeUIBuiltInEvents.MouseLeave, old);

                    if (_mouseLeave != null)
                        AddBuiltInEventHandler(NativeUIBuiltInEvents.MouseLeave, _mouseLeave);
                }
            }
        }

        /// <summary>
        /// gets fired when this element is brought into focus
        /// </summary>
        public NativeUIFocusEventHandler GotFocus
        {
            get
            {
                return _gotFocus;
            }

            set
            {
                NativeUIFocusEventHandler old = _gotFocus;
                _gotFocus = value;

                if (_gotFocus != old)
                {
                    if (old != null)
                        RemoveBuiltInEventHandler(NativeUIBuiltInEvents.GotFocus, old);

                    if (_gotFocus != null)
                        AddBuiltInEventHandler(NativeUIBuiltInEvents.GotFocus, _gotFocus);
                }
            }
        }

        /// <summary>
        /// gets fired when this element is brought out of focus
        /// </summary>
        public NativeUIFocusEventHandler LostFocus
        {
            get
            {
                return _lostFocus;
            }

            set
            {
                NativeUIFocusEventHandler old = _lostFocus;
                _lostFocus = value;

                if (_lostFocus != old)
                {
                    if (old != null)
                        RemoveBuiltInEventHandler(NativeUIBuiltInEvents.LostFocus, old);

                    if (_lostFocus != null)
                        AddBuiltInEventHandler(NativeUIBuiltInEvents.LostFocus, _lostFocus);
                }
            }
        }
    }

}
