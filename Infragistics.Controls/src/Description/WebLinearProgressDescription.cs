/*
 * Adds two linear-progress settings to the progress base, a Boolean Striped and a string
 * LabelAlign. Each marks its own name dirty when set.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontObfuscate, DontHide]
    public class WebLinearProgressDescription : WebProgressBaseDescription
    {
        private bool _striped;
        private string _labelAlign;

        /// <summary>
        /// Reports WebLinearProgress, the key that its metadata Register uses.
        /// </summary>
        public override string Type
        {
            get { return "WebLinearProgress"; }
        }

        [ClientName("striped")]
        public bool Striped
        {
            get
            {
                return this._striped;
            }
            set
            {
                this._striped = value;
                this.MarkDirty("Striped");
            }
        }
        /// <summary>
        /// LabelAlign is stored as given. The metadata lists six allowed names, from Bottom to
        /// BottomEnd.
        /// </summary>
        [ClientName("labelAlign")]
        public string LabelAlign
        {
            get
            {
                return this._labelAlign;
            }
            set
            {
                this._labelAlign = value;
                this.MarkDirty("LabelAlign");
            }
        }
    }
}
