/*
 * Holds the client-facing Id of a toggle-view event detail on top of the base event-args detail
 * description. Each Id change goes through MarkDirty, and Type returns the same
 * "WebToggleViewEventArgsDetail" name the paired metadata class registers its constructor under.
 */
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Implements the WebToggleViewEventArgsDetail description.
    /// </summary>
    [DontHide]
    [DontObfuscateAttribute]
    public class WebToggleViewEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {

        /// <summary>
        /// Gets the type name.
        /// </summary>
        public override string Type => "WebToggleViewEventArgsDetail";


        public WebToggleViewEventArgsDetailDescription() : base()
        {
        }

        private string _id;
        /// <summary>
        /// Gets or sets Id
        /// </summary>
        [ClientName("id")]
        public string Id
        {
            get { return this._id; }
            // The string passed to MarkDirty must equal the property name and its metadata key
            // "Id".
            set { this._id = value; this.MarkDirty("Id"); }
        }
       
        [DontObfuscateAttribute]
		private static bool __marshalByValue = true;

        /// <summary>
        /// Matches the "ToggleViewEventArgsDetail" qualified name written in the metadata.
        /// </summary>
        [DontObfuscateAttribute]
		private static string __marshalByValueAlias = "ToggleViewEventArgsDetail";
    }
}
