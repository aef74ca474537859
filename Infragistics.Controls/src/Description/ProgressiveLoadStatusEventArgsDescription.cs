/*
 * Carries one integer status for a progressive-load event, registered as
 * "ProgressiveLoadStatusEventArgs". CurrentStatus is the single entry in its metadata.
 */
using System;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide] 
    [System.Runtime.CompilerServices.DontObfuscate] 
    public class ProgressiveLoadStatusEventArgsDescription : Description
    {
        private int _currentStatus;
        public ProgressiveLoadStatusEventArgsDescription()
        {
        }

        public virtual string Type
        {
            get
            {
                return "ProgressiveLoadStatusEventArgs";
            }
        }

        /// <summary>
        /// Stored as any int, with no range check. The default is 0 until it is set.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("currentStatus")]
        public int CurrentStatus { get { return _currentStatus; } set { this._currentStatus = value; this.MarkDirty("CurrentStatus"); } }
    }
}
