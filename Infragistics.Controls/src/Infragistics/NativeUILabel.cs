/*
 * Wraps a native text label whose text, font and wrap setting all live in the shared built-in
 * property store. They are read back through casts with no defaults.
 */
using System;

namespace Infragistics
{
    internal class NativeUILabel : NativeUIComponent
    {
        public override NativeUIComponentBuiltInType Type
        {
            get
            {
                return NativeUIComponentBuiltInType.Label;
            }
        }

        /// <summary>
        /// Reference cast, so an unset text reads as null.
        /// </summary>
        public string Text
        {
            get
            {
                return (string)GetBuiltInValue(NativeUIBuiltInProperties.Text);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.Text, value);
            }
        }

        public FontInfo FontInfo
        {
            get
            {
                return (FontInfo)GetBuiltInValue(NativeUIBuiltInProperties.FontInfo);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.FontInfo, value);
            }
        }

        /// <summary>
        /// Unlike Text and FontInfo, this unboxes a bool, so the stored value must be present and
        /// be a bool.
        /// </summary>
        public bool IsWrapEnabled
        {
            get
            {
                return (bool)GetBuiltInValue(NativeUIBuiltInProperties.IsWrapEnabled);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.IsWrapEnabled, value);
            }
        }
    }
}
