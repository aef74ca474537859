/*
 * Collision detector that never reports a collision: Clear does nothing and TryAdd accepts every
 * rectangle. The private constructor leaves Instance, created on first access, as the only way to
 * get one.
 */
using System.Collections.Generic;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
    internal class NonCollisionAvoider : IDetectsCollisions
    {
        static NonCollisionAvoider _instance;

        NonCollisionAvoider()
        {
        }

        internal static NonCollisionAvoider Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new NonCollisionAvoider();
                }
                return _instance;
            }
        }

        #region IDetectsCollisions Members

        void IDetectsCollisions.Clear()
        {

        }

        bool IDetectsCollisions.TryAdd(System.Windows.Rect rc)
        {
            // Every rectangle is accepted, so overlapping labels are all kept.
            return true;
        }

        #endregion
    }
}
