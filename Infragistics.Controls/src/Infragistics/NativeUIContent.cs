/*
 * Exposes one child component, read and written by the content bridge against MethodTarget rather
 * than NativeElement directly.
 */
using System;

namespace Infragistics
{
    partial class NativeUIContent : NativeUIContainer
    {
        public override NativeUIComponentBuiltInType Type
        {
            get
            {
                return NativeUIComponentBuiltInType.Content;
            }
        }

        public INativeUIContentBridge ContentBridge
        {
            get
            {
                // Casts on every access, so a Bridge lacking INativeUIContentBridge throws
                // InvalidCastException here.
                return (INativeUIContentBridge)Bridge;
            }
        }

        public NativeUIComponent Content
        {
            get
            {
                return ContentBridge.GetContent(MethodTarget);
            }

            set
            {
                ContentBridge.SetContent(MethodTarget, value);
            }
        }
    }
}
