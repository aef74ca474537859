using System;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace Infragistics.Controls.Description
{
    /// <summary>
    ///  representing ButtonGroupSelectionChangedEventArgs in an abstract format that can be serialized.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public
    
        class ButtonGroupSelectionChangedEventArgsDescription: Description
    {

        /// <summary>
        /// Returns the type of this description, which corresponds to the type of the control in its serialized format.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "ButtonGroupSelectionChangedEventArgs";
            }
        }
        /// <summary>
        /// Initializes a new instance of the ButtonGroupSelectionChangedEventArgsDescription class.
        /// </summary>
        public ButtonGroupSelectionChangedEventArgsDescription()
        {
        }
    }
}
