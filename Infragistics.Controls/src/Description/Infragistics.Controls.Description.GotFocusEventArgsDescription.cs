/*
 * Event-argument description for a got-focus event; it carries no data beyond its type name.
 */
namespace Infragistics.Controls.Description {
    
    
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class GotFocusEventArgsDescription : Description {
        
        public virtual string Type {
            get {
                return "GotFocusEventArgs";
            }
        }
        public GotFocusEventArgsDescription() {
        }
    }
}
