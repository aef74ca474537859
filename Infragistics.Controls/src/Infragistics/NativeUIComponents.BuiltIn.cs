/*
 * Gives the default component kind, External, which built-in subclasses override, and asks the
 * Bridge for the object that method-style calls act on.
 */
using System;
using System.Windows;
using Infragistics.Controls.Theming.Implementation;

namespace Infragistics
{
    partial class NativeUIComponent
    {
        /// <summary>
        /// type of this component
        /// </summary>
        public virtual NativeUIComponentBuiltInType Type
        {
            get {
                return NativeUIComponentBuiltInType.External;
            }
        }

        protected object MethodTarget
        {
            get
            {
                // Needs Bridge assigned before first use; NativeElement is handed to it as the
                // lookup key.
                return Bridge.GetMethodTarget(NativeElement);
            }
        }
    }
}
