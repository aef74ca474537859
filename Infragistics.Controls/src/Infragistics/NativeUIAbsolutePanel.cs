/*
 * Places child components at explicit X and Y coordinates inside an absolute-layout container.
 * Each call is forwarded to the bridge reached through AbsoluteBridge, together with this panel's
 * MethodTarget.
 */
using System;

namespace Infragistics
{
    internal class NativeUIAbsolutePanel : NativeUIContainer
    {
        public override NativeUIComponentBuiltInType Type
        {
            get
            {
                return NativeUIComponentBuiltInType.Absolute;
            }
        }

        /// <summary>
        /// Casts the inherited Bridge each time it is read, and throws InvalidCastException if the
        /// bridge does not implement the absolute-panel interface.
        /// </summary>
        public INativeUIAbsolutePanelBridge AbsoluteBridge
        {
            get
            {
                return (INativeUIAbsolutePanelBridge)this.Bridge;
            }
        }

        public void SetX(NativeUIComponent currEle, double x)
        {
            AbsoluteBridge.SetX(MethodTarget, currEle, x);
        }
        public void SetY(NativeUIComponent currEle, double y)
        {
            AbsoluteBridge.SetY(MethodTarget, currEle, y);
        }
        public double GetX(NativeUIComponent currEle)
        {
            return AbsoluteBridge.GetX(MethodTarget, currEle);
        }
        public double GetY(NativeUIComponent currEle)
        {
            return AbsoluteBridge.GetY(MethodTarget, currEle);
        }

    }
}
