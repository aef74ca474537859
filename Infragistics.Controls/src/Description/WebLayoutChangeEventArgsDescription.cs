/*
 * Describes layout-change event arguments. Its single Detail property holds a dock-manager layout
 * description and marks Detail dirty when set.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontObfuscate, DontHide]
    public class WebLayoutChangeEventArgsDescription : Description
    {
        private WebDockManagerLayoutDescription _detail;

        public virtual string Type
        {
            get { return "WebLayoutChangeEventArgs"; }
        }

        [ClientName("detail")]
        public WebDockManagerLayoutDescription Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                this._detail = value;
                this.MarkDirty("Detail");
            }
        }
        /// <summary>
        /// These static flags match the __marshalByValue key and the LayoutChangeEventArgs
        /// qualified name written by the metadata class.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "LayoutChangeEventArgs";
    }
}
