/*
 * Describes an OperatorSelectorOpeningEventArgs object that carries no properties; its Type string
 * matches the key used by its metadata registration.
 */
using Infragistics.Controls.Query;
using Infragistics.Controls.Interactions;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscate]
    public partial class OperatorSelectorOpeningEventArgsDescription : Description
    {
        public virtual string Type {
            get {
                return "OperatorSelectorOpeningEventArgs";
            }
        }
    }
}
