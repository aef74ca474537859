/*
 * Describes a tree grid as a set of settable fields on top of the grid-base description: key names
 * for building the hierarchy, delete cascading, an id, root and processed root record arrays, a
 * data reference, an expansion depth and a loading template reference. Every setter stores the
 * value and then calls MarkDirty with the property's own name. That name must match the key
 * written in WebTreeGridDescriptionMetadata.FillMetadata, while the ClientName attribute carries
 * the camel-case name used on the client.
 */
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Implements the WebTreeGrid description.
    /// </summary>
	[DontHide]
    [DontObfuscate]
	public class WebTreeGridDescription : WebGridBaseDirectiveDescription
	{

        /// <summary>
        /// Gets the type name.
        /// </summary>
        public override string Type
        {
            get
            {
                // Must equal the name WebTreeGridDescriptionMetadata.Register uses for the
                // constructor and the metadata.
                return "WebTreeGrid";
            }
        }

		public WebTreeGridDescription() : base()
		{
		}

        /// <summary>
        /// Nothing here checks that the key names refer to real data fields; each is stored as
        /// given, including null.
        /// </summary>
        private string _childDataKey;
        /// <summary>
        /// Gets or sets ChildDataKey
        /// </summary>
        [ClientName("childDataKey")]
        public string ChildDataKey
        {
            get { return this._childDataKey; }
            set { this._childDataKey = value; this.MarkDirty("ChildDataKey"); }
        }

        private string _foreignKey;
        /// <summary>
        /// Gets or sets ForeignKey
        /// </summary>
        [ClientName("foreignKey")]
        public string ForeignKey
        {
            get { return this._foreignKey; }
            set { this._foreignKey = value; this.MarkDirty("ForeignKey"); }
        }

        private string _hasChildrenKey;
        /// <summary>
        /// Gets or sets HasChildrenKey
        /// </summary>
        [ClientName("hasChildrenKey")]
        public string HasChildrenKey
        {
            get { return this._hasChildrenKey; }
            set { this._hasChildrenKey = value; this.MarkDirty("HasChildrenKey"); }
        }

        private bool _cascadeOnDelete;
        /// <summary>
        /// Gets or sets CascadeOnDelete
        /// </summary>
        [ClientName("cascadeOnDelete")]
        public bool CascadeOnDelete
        {
            get { return this._cascadeOnDelete; }
            set { this._cascadeOnDelete = value; this.MarkDirty("CascadeOnDelete"); }
        }

        private string _id;
        /// <summary>
        /// Gets or sets Id
        /// </summary>
        [ClientName("id")]
        public string Id
        {
            get { return this._id; }
            set { this._id = value; this.MarkDirty("Id"); }
        }

        private WebTreeGridRecordDescription[] _rootRecords;
        /// <summary>
        /// Gets or sets RootRecords
        /// </summary>
        [ClientName("rootRecords")]
        public WebTreeGridRecordDescription[] RootRecords
        {
            get { return this._rootRecords; }
            // Only reassigning the array calls MarkDirty; changing its elements in place does not,
            // so an element change is not reported through MarkDirty.
            set { this._rootRecords = value; this.MarkDirty("RootRecords"); }
        }

        /// <summary>
        /// Has the same element type and metadata entry as RootRecords, but a separate field and a
        /// separate dirty name.
        /// </summary>
        private WebTreeGridRecordDescription[] _processedRootRecords;
        /// <summary>
        /// Gets or sets ProcessedRootRecords
        /// </summary>
        [ClientName("processedRootRecords")]
        public WebTreeGridRecordDescription[] ProcessedRootRecords
        {
            get { return this._processedRootRecords; }
            set { this._processedRootRecords = value; this.MarkDirty("ProcessedRootRecords"); }
        }

        /// <summary>
        /// Holds a string, not the data itself; its metadata entry declares it of the DataRef kind.
        /// </summary>
        private string _dataRef;
        /// <summary>
        /// Gets or sets DataRef
        /// </summary>
        [ClientName("dataRef")]
        public string DataRef
        {
            get { return this._dataRef; }
            set { this._dataRef = value; this.MarkDirty("DataRef"); }
        }

        /// <summary>
        /// A double, matching the "Number:double" metadata entry; the setter stores any value
        /// unchanged, including negatives and NaN.
        /// </summary>
        private double _expansionDepth;
        /// <summary>
        /// Gets or sets ExpansionDepth
        /// </summary>
        [ClientName("expansionDepth")]
        public double ExpansionDepth
        {
            get { return this._expansionDepth; }
            set { this._expansionDepth = value; this.MarkDirty("ExpansionDepth"); }
        }

        /// <summary>
        /// Stored as a name string only; the metadata pairs it with RowLoadingIndicatorTemplate.
        /// </summary>
        private string _rowLoadingIndicatorTemplateRef;
        /// <summary>
        /// Gets or sets RowLoadingIndicatorTemplate
        /// </summary>
        [ClientName("rowLoadingIndicatorTemplateRef")]
        public string RowLoadingIndicatorTemplateRef
        {
            get { return this._rowLoadingIndicatorTemplateRef; }
            set { this._rowLoadingIndicatorTemplateRef = value; this.MarkDirty("RowLoadingIndicatorTemplateRef"); }
        }
	}
}
