/*
 * Holds one summary result for the data grid: a group key reference, an untyped value and the
 * index of the summary it belongs to. Setters store the value and call MarkDirty with the property
 * name, which is also the metadata key. Two private static fields carry a marshal-by-value flag
 * and the alias DefaultSummaryResult.
 */
namespace Infragistics.Controls.Description
{
    using Infragistics.Controls.Description;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes DataGridSummaryResult.
    /// </summary>
    [DontObfuscate()]
    [DontHide()]
    public class DataGridSummaryResultDescription : Description
    {
        private string _groupKeyRef;
        /// <summary>
        /// Typed as object and described as Unknown in the metadata, so any value, including null,
        /// is stored as given.
        /// </summary>
        private object _value;
        private int _summaryIndex;

        /// <summary>
        /// Gets the type that the control represents.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "DataGridSummaryResult";
            }
        }

        public DataGridSummaryResultDescription()
        {
        }

        [ClientName("groupKeyRef")]
        public string GroupKeyRef
        {
            get
            {
                return this._groupKeyRef;
            }
            set
            {
                this._groupKeyRef = value;
                this.MarkDirty("GroupKeyRef");
            }
        }

        [ClientName("value")]
        public object Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
                this.MarkDirty("Value");
            }
        }

        [ClientName("summaryIndex")]
        public int SummaryIndex
        {
            get
            {
                return this._summaryIndex;
            }
            set
            {
                this._summaryIndex = value;
                // Any int is accepted, including negative values; no check against a summary count
                // happens here.
                this.MarkDirty("SummaryIndex");
            }
        }

        /// <summary>
        /// Its name matches the __marshalByValue key, typed Boolean, in
        /// DataGridSummaryResultDescriptionMetadata.
        /// </summary>
        [DontObfuscate()]
        private static bool __marshalByValue = true;

        [DontObfuscate()]
        private static string __marshalByValueAlias = "DefaultSummaryResult";
    }
}
