/*
 * Describes an OperatorSelectorValueChangedEventArgs object that holds the previous and the
 * current operator as strings, each exposed under a camel-case client name.
 */
using Infragistics.Controls.Query;
using Infragistics.Controls.Interactions;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscate]
    public partial class OperatorSelectorValueChangedEventArgsDescription : Description
    {
        private string _oldValue;
        private string _newValue;
        public virtual string Type {
            get {
                return "OperatorSelectorValueChangedEventArgs";
            }
        }
        [ClientName("oldValue")]
        public string OldValue {
            get
            {
                return this._oldValue;
            }
            set
            {
                // The setters assign the value and then call MarkDirty with the property name,
                // which is also its key in the metadata map. The value is not compared first, so
                // reassigning an equal string marks it too.
                this._oldValue = value;
                MarkDirty("OldValue");
            }
        }
        [ClientName("newValue")]
        public string NewValue {
            get
            {
                return this._newValue;
            }
            set
            {
                this._newValue = value;
                MarkDirty("NewValue");
            }
        }
    }
}
