/*
 * Describes multi-scale image cancelling event arguments as a single Uri string, null until set;
 * the setter stores any string without parsing it and marks "Uri" dirty.
 */
using Infragistics.Controls;
using System;
using System.Windows;
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class CancellingMultiScaleImageEventArgsDescription : Description
    {
        string _uri;
        public virtual string Type
        {
            get
            {
                // Matches the registration key used by its metadata class.
                return "CancellingMultiScaleImageEventArgs";
            }
        }
        [System.Runtime.CompilerServices.ClientName("uri")]
        public string Uri
        {
            get
            {
                return this._uri;
            }
            set
            {
                this._uri = value;
                this.MarkDirty("Uri");
            }
        }
    }
}
