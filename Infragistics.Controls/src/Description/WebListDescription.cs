/*
 * Describes a list with a single Size string, which is stored as set and marks Size dirty. The
 * metadata allows Large, Small or Medium.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontObfuscate, DontHide]
    public class WebListDescription : Description
    {
        private string _size;

        public virtual string Type
        {
            get { return "WebList"; }
        }

        [ClientName("size")]
        public string Size
        {
            get
            {
                return this._size;
            }
            set
            {
                this._size = value;
                this.MarkDirty("Size");
            }
        }
    }
}
