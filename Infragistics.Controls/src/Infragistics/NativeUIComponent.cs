using System;
using System.Windows;
using Infragistics.Controls.Theming.Implementation;

namespace Infragistics
{
    /// <summary>
    /// base class for all platform specific native components
    /// </summary>
    partial class NativeUIComponent
    {
        private NativeUIMouseEnterEventHandler _mouseEnter = null;
        private NativeUIMouseLeaveEventHandler _mouseLeave = null;
        private NativeUIFocusEventHandler _gotFocus = null;
        private NativeUIFocusEventHandler _lostFocus = null;
        /// <summary>
        /// parent container
        /// </summary>
        public NativeUIContainer Parent { get; set; }

        /// <summary>
        /// removes from the parent container
        /// </summary>
        public void Remove()
        {
            if (Parent != null)
                Parent.RemoveChild(this);
        }

        /// <summary>
        /// gets desired visual size
        /// </summary>
        /// <param name="availableSize"></param>
        /// <returns></returns>
        public Size GetDesiredSize(Size availableSize)
        {
            return Bridge.GetDesiredSize(NativeElement, availableSize);
        }

        /// <summary>
        /// gets current visual bounds
        /// </summary>
        /// <returns></returns>
        public Rect GetBoundingRect()
        {
            return Bridge.GetBoundingRect(NativeElement);
        }

        /// <summary>
        /// returns if the element contains the hit test
        /// </summary>
        /// <param name="element">any NativeUIComponent or NativeElement</param>
        /// <returns></returns>
        public bool Contains(object element)
        {
            return Bridge.Contains(NativeElement, element);
        }

        /// <summary>
        /// brings element into focus
        /// </summary>
        public void Focus()
        {
            Bridge.Focus(NativeElement);
        }

        /// <summary>
        /// any extra data the user wants to store along with the native element
        /// </summary>
        public object Tag { get; internal set; }
    }

}
