/*
 * Describes cancelable event arguments with a single Cancel flag, false until set, whose setter
 * stores the value and marks "Cancel" dirty; Type returns "CancelEventArgs".
 */
using Infragistics.Controls;
using System;
using System.Windows;
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class CancelEventArgsDescription : Description
    {
        bool _cancel;
        public virtual string Type
        {
            get
            {
                return "CancelEventArgs";
            }
        }
        [System.Runtime.CompilerServices.ClientName("cancel")]
        public bool Cancel
        {
            get
            {
                return this._cancel;
            }
            set
            {
                this._cancel = value;
                this.MarkDirty("Cancel");
            }
        }
    }
}
