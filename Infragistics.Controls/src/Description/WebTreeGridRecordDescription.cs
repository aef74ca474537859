/*
 * Describes one tree-grid record as a mutable node: a key, a data object, child records, a parent
 * record, a level and two state flags. Children and RecordParent link records both ways, but each
 * setter stores only its own reference. Keeping a child's RecordParent consistent with its
 * parent's Children array is therefore left to the caller. Every setter reports its property name
 * through MarkDirty, and that name must match the key in WebTreeGridRecordDescriptionMetadata.
 */
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Implements the WebTreeGridRecord description.
    /// </summary>
	[DontHide]
    [DontObfuscate]
	public class WebTreeGridRecordDescription : Description
	{

        /// <summary>
        /// Gets the type name.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebTreeGridRecord";
            }
        }

		public WebTreeGridRecordDescription() : base()
		{
		}

        /// <summary>
        /// Typed as object, matching the "Unknown" metadata entry; any value, including null, is
        /// stored as given.
        /// </summary>
        private object _key;
        /// <summary>
        /// Gets or sets Key
        /// </summary>
        [ClientName("key")]
        public object Key
        {
            get { return this._key; }
            set { this._key = value; this.MarkDirty("Key"); }
        }

        private object _data;
        /// <summary>
        /// Gets or sets Data
        /// </summary>
        [ClientName("data")]
        public object Data
        {
            get { return this._data; }
            set { this._data = value; this.MarkDirty("Data"); }
        }

        private WebTreeGridRecordDescription[] _children;
        /// <summary>
        /// Gets or sets Children
        /// </summary>
        [ClientName("children")]
        public WebTreeGridRecordDescription[] Children
        {
            get { return this._children; }
            // Only assigning a new array reports a change; editing its elements in place does not
            // call MarkDirty.
            set { this._children = value; this.MarkDirty("Children"); }
        }

        private WebTreeGridRecordDescription _recordParent;
        /// <summary>
        /// Gets or sets Parent
        /// </summary>
        [ClientName("recordParent")]
        public WebTreeGridRecordDescription RecordParent
        {
            get { return this._recordParent; }
            set { this._recordParent = value; this.MarkDirty("RecordParent"); }
        }

        /// <summary>
        /// Nothing derives this from RecordParent, so each record's level is whatever the caller
        /// sets.
        /// </summary>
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

        private bool _isFilteredOutParent;
        /// <summary>
        /// Gets or sets IsFilteredOutParent
        /// </summary>
        [ClientName("isFilteredOutParent")]
        public bool IsFilteredOutParent
        {
            get { return this._isFilteredOutParent; }
            set { this._isFilteredOutParent = value; this.MarkDirty("IsFilteredOutParent"); }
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


        [DontObfuscateAttribute]
        private static bool __marshalByValue = true;

        /// <summary>
        /// Matches the "TreeGridRecord" qualified name and the third segment of the record array
        /// metadata entries.
        /// </summary>
        [DontObfuscateAttribute]
        private static string __marshalByValueAlias = "TreeGridRecord";
	}
}
