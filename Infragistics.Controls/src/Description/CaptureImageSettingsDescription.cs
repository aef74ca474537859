/*
 * Describes image-capture settings as a Format string and an AddToClipboard flag, each stored as
 * given and marked dirty by name; Type returns "CaptureImageSettings".
 */
using Infragistics.Controls;
using System;
using System.Windows;
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class CaptureImageSettingsDescription : Description
    {
        string _format;
        bool _addToClipboard;
        public virtual string Type
        {
            get
            {
                return "CaptureImageSettings";
            }
        }
        [System.Runtime.CompilerServices.ClientName("format")]
        public string Format
        {
            get
            {
                return this._format;
            }
            set
            {
                // Format is free text; the metadata names Png and Jpeg as its values, and an unset
                // Format stays null.
                this._format = value;
                this.MarkDirty("Format");
            }
        }
        [System.Runtime.CompilerServices.ClientName("addToClipboard")]
        public bool AddToClipboard
        {
            get
            {
                return this._addToClipboard;
            }
            set
            {
                // AddToClipboard is false until set and is independent of Format.
                this._addToClipboard = value;
                this.MarkDirty("AddToClipboard");
            }
        }
    }
}
