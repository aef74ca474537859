/*
 * Static access point to the host window. A single bridge, assigned from inside the assembly,
 * receives every event subscription and every size query.
 */
using System;

namespace Infragistics
{
    internal class NativeUIWindow
    {
        static INativeUIWindowBridge _bridge;
        public static INativeUIWindowBridge Bridge
        {
            get
            {
                return _bridge;
            }
            internal set
            {
                _bridge = value;
            }
        }

        /// <summary>
        /// Bridge must be assigned first; every method dereferences it directly and throws
        /// NullReferenceException while it is null.
        /// </summary>
        public static void AddEventListener(NativeUIBuiltInEvents ev, Action listener)
        {
            Bridge.AddEventListener(ev, listener);
        }

        public static void RemoveEventListener(NativeUIBuiltInEvents ev, Action listener)
        {
            Bridge.RemoveEventListener(ev, listener);
        }

        public static double GetWidth()
        {
            return Bridge.GetWidth();
        }

        /// <summary>
        /// Passes the untyped element to the bridge's matching overload instead of calling the
        /// overload with no arguments.
        /// </summary>
        public static double GetWidth(Object element)
        {
            return Bridge.GetWidth(element);
        }

        public static double GetHeight()
        {
            return Bridge.GetHeight();
        }

        public static double GetHeight(Object element)
        {
            return Bridge.GetHeight(element);
        }

    }
}
