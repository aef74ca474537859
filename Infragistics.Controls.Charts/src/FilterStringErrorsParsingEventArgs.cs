using System.Linq;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the event arguments for a chart filter string error parsing event.
    /// </summary>
    [WFWidget]
    [XamWidget]
    [UwpWidget]
    [DontObfuscateAttribute]
    public class FilterStringErrorsParsingEventArgs
    {
        internal FilterStringErrorsParsingEventArgs()
        {
        }
        /// <summary>
        /// Gets the property providing the filter string which errored during parsing.
        /// </summary>
        public string PropertyName { get; internal set; }

        /// <summary>
        /// Gets the errors provided from the error provider during errored filter string parsing.
        /// </summary>
        public string Errors { get; internal set; }
    }
}
