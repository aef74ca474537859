/*
 * Describes the detail of a tree selection change as the array of newly selected tree items. Each
 * reassignment is reported through MarkDirty under "NewSelection".
 */
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Implements the WebTreeSelectionChangeDetail description.
    /// </summary>
	[DontHide]
    [DontObfuscate]
	public class WebTreeSelectionChangeDetailDescription : Description
	{

        /// <summary>
        /// Gets the type name.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebTreeSelectionChangeDetail";
            }
        }

		public WebTreeSelectionChangeDetailDescription() : base()
		{
		}

        private WebTreeItemDescription[] _newSelection;
        /// <summary>
        /// Gets or sets NewSelection
        /// </summary>
        [ClientName("newSelection")]
        public WebTreeItemDescription[] NewSelection
        {
            get { return this._newSelection; }
            // Editing elements of the current array does not call MarkDirty; assign a new array
            // for the change to be reported. Null is stored as given.
            set { this._newSelection = value; this.MarkDirty("NewSelection"); }
        }


        [DontObfuscateAttribute]
        private static bool __marshalByValue = true;

        [DontObfuscateAttribute]
        private static string __marshalByValueAlias = "TreeSelectionChangeDetail";
	}
}
