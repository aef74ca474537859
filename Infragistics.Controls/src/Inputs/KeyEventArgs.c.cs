using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using ModifierKeys = System.Windows.Input.ModifierKeys;

namespace Infragistics.Controls.Inputs
{
    /// <summary>
    /// Represents the data for a keyboard event.
    /// </summary>
    [XamWidget]
    [UwpWidget]
    [WpfWidget]
    public class KeyEventArgs: EventArgs
    {
        private int _keyCode;
        private ModifierKeys _modifiers;
        private object _originalEvent;
        private bool _defaultPrevented;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="keyCode">The equivalent key code</param>
        /// <param name="altKey">Whether Alt was used</param>
        /// <param name="shiftKey">Whether Shift was used</param>
        /// <param name="ctrlKey">Whether Ctrl was used</param>
        /// <param name="originalEvent">The original event object</param>
        public KeyEventArgs(int keyCode, bool altKey, bool shiftKey, bool ctrlKey, object originalEvent)
        {
            this._originalEvent = originalEvent;
            this._keyCode = keyCode;
            this._modifiers = GetModifiers(altKey, shiftKey, ctrlKey);
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="originalEvent">The corresponding key event</param>
        public KeyEventArgs(System.Windows.Input.KeyEventArgs originalEvent)
        {
            this._originalEvent = originalEvent;
            this._keyCode = this.ToKeyCode(originalEvent.Key);
            ModifierKeys modifiers = ModifierKeys.None;
            if (originalEvent.KeyboardDevice.IsKeyDown(Key.LeftAlt) || originalEvent.KeyboardDevice.IsKeyDown(Key.RightAlt))
            {
                modifiers |= ModifierKeys.Alt;
            }
            if (originalEvent.KeyboardDevice.IsKeyDown(Key.LeftShift) || originalEvent.KeyboardDevice.IsKeyDown(Key.RightShift))
            {
                modifiers |= ModifierKeys.Shift;
            }
            if (originalEvent.KeyboardDevice.IsKeyDown(Key.LeftCtrl) || originalEvent.KeyboardDevice.IsKeyDown(Key.RightCtrl))
            {
                modifiers |= ModifierKeys.Control;
            }
            this._modifiers = modifiers;
        }
        private int ToKeyCode(Key key)
        {
            switch (key)
            {
                case Key.Enter:
                    return 13;
                case Key.Space:
                    return 32;
                case Key.Escape:
                    return 27;
                case Key.Left:
                    return 37;
                case Key.Up:
                    return 38;
                case Key.Right:
                    return 39;
                case Key.Down:
                    return 40;
                case Key.F2:
                    return 113;
                case Key.Tab:
                    return 9;
                case Key.LeftCtrl:
                case Key.RightCtrl:
                    return 17;
                case Key.Z:
                    return 90;
                case Key.Y:
                    return 89;
                case Key.X:
                    return 88;
                case Key.Back:
                    return 8;
                case Key.Delete:
                    return 46;
                case Key.ImeModeChange:
                    return 229;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Whether Alt was used
        /// </summary>
        public bool Alt
        {
            get
            {
                return (1 == ((int)this._modifiers & (int)ModifierKeys.Alt));
            }
        }

        /// <summary>
        /// Whether Ctrl was used
        /// </summary>
        public bool Ctrl
        {
            get
            {
                return (2 == ((int)this._modifiers & (int)ModifierKeys.Control));
            }
        }

        /// <summary>
        /// The key code of the key that was used.
        /// </summary>
        public int KeyCode
        {
            get
            {
                return this._keyCode;
            }
        }

        /// <summary>
        /// Whatever modifiers (Alt, Ctrl, Shift) were used.
        /// </summary>
        [UwpSuppressWidgetMember]
        [XamSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        [JAVASuppressWidgetMember]
        public ModifierKeys Modifiers
        {
            get
            {
                return this._modifiers;
            }
        }

        /// <summary>
        /// Whether Shift was used
        /// </summary>
        public bool Shift
        {
            get
            {
                return (4 == ((int)this._modifiers & (int)ModifierKeys.Shift));
            }
        }

        /// <summary>
        /// Prevents the default action of the key event, so the element
        /// will not react to it.
        /// </summary>
        public void PreventDefault()
        {
            this._defaultPrevented = true;
            if (this._originalEvent != null)
            {
                ((System.Windows.Input.KeyboardEventArgs)this._originalEvent).Handled = true;
            }
        }

        /// <summary>
        /// Whether the default action of the event been cancelled.
        /// </summary>
        public bool DefaultPrevented
        {
            get
            {
                return this._defaultPrevented;
            }
        }

        /// <summary>
        /// Prevents further propagation of the current event in the capturing 
        /// and bubbling phases.
        /// </summary>
        public void StopPropagation()
        {
            if (this._originalEvent != null)
            {
                ((System.Windows.Input.KeyboardEventArgs)this._originalEvent).Handled = true;
            }
        }

        private static ModifierKeys GetModifiers(bool altKey, bool shiftKey, bool ctrlKey)
        {
            var modifiers = ModifierKeys.None;
            if (altKey)
            {
                modifiers |= ModifierKeys.Alt;
            }
            if (shiftKey)
            {
                modifiers |= ModifierKeys.Shift;
            }
            if (ctrlKey)
            {
                modifiers |= ModifierKeys.Control;
            }
            return modifiers;
        }
    }
}
