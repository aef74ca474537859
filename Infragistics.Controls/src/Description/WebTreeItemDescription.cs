using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Implements the WebTreeItem description.
    /// </summary>
	[DontHide]
    [DontObfuscate]
	public class WebTreeItemDescription : Description
	{

        /// <summary>
        /// Gets the type name.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebTreeItem";
            }
        }

		public WebTreeItemDescription() : base()
		{
		}

        private WebTreeItemDescription _parent;
        /// <summary>
        /// Gets or sets Parent
        /// </summary>
        [ClientName("parent")]
        public WebTreeItemDescription Parent
        {
            get { return this._parent; }
            set { this._parent = value; this.MarkDirty("Parent"); }
        }

        private double _level;
        /// <summary>
        /// Gets or sets Level
        /// </summary>
        [ClientName("level")]
        public double Level
        {
            get { return this._level; }
            set { this._level = value; this.MarkDirty("Level"); }
        }

        private string _label;
        /// <summary>
        /// Gets or sets Label
        /// </summary>
        [ClientName("label")]
        public string Label
        {
            get { return this._label; }
            set { this._label = value; this.MarkDirty("Label"); }
        }

        private bool _expanded;
        /// <summary>
        /// Gets or sets Expanded
        /// </summary>
        [ClientName("expanded")]
        public bool Expanded
        {
            get { return this._expanded; }
            set { this._expanded = value; this.MarkDirty("Expanded"); }
        }

        private bool _active;
        /// <summary>
        /// Gets or sets Active
        /// </summary>
        [ClientName("active")]
        public bool Active
        {
            get { return this._active; }
            set { this._active = value; this.MarkDirty("Active"); }
        }

        private bool _disabled;
        /// <summary>
        /// Gets or sets Disabled
        /// </summary>
        [ClientName("disabled")]
        public bool Disabled
        {
            get { return this._disabled; }
            set { this._disabled = value; this.MarkDirty("Disabled"); }
        }

        private bool _selected;
        /// <summary>
        /// Gets or sets Selected
        /// </summary>
        [ClientName("selected")]
        public bool Selected
        {
            get { return this._selected; }
            set { this._selected = value; this.MarkDirty("Selected"); }
        }

        private bool _loading;
        /// <summary>
        /// Gets or sets Loading
        /// </summary>
        [ClientName("loading")]
        public bool Loading
        {
            get { return this._loading; }
            set { this._loading = value; this.MarkDirty("Loading"); }
        }

        private object _value;
        /// <summary>
        /// Gets or sets Value
        /// </summary>
        [ClientName("value")]
        public object Value
        {
            get { return this._value; }
            set { this._value = value; this.MarkDirty("Value"); }
        }
	}
}
