/*
 * Describes an event argument carrying one tree item as its Detail, reporting reassignment through
 * MarkDirty under the "Detail" name used as the metadata key. The Detail reference is stored as
 * given, so later changes inside that item are not reported by this object.
 */
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Implements the WebTreeItemComponentEventArgs description.
    /// </summary>
	[DontHide]
    [DontObfuscate]
	public class WebTreeItemComponentEventArgsDescription : Description
	{

        /// <summary>
        /// Gets the type name.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebTreeItemComponentEventArgs";
            }
        }

		public WebTreeItemComponentEventArgsDescription() : base()
		{
		}

        private WebTreeItemDescription _detail;
        /// <summary>
        /// Gets or sets Detail
        /// </summary>
        [ClientName("detail")]
        public WebTreeItemDescription Detail
        {
            get { return this._detail; }
            set { this._detail = value; this.MarkDirty("Detail"); }
        }


        [DontObfuscateAttribute]
        private static bool __marshalByValue = true;

        /// <summary>
        /// Matches the "TreeItemComponentEventArgs" qualified name in the metadata.
        /// </summary>
        [DontObfuscateAttribute]
        private static string __marshalByValueAlias = "TreeItemComponentEventArgs";
	}
}
