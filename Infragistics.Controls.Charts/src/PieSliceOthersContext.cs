using System.Collections;
using Infragistics.Controls.Charts.Util;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a selection item for an "Others" slice.
    /// </summary>
    [XamWidget()]
    [UwpWidget]
    [WFWidget]
    [System.ComponentModel.DesignTimeVisible(false)]
    public class PieSliceOthersContext
    {
        /// <summary>
        /// Gets the items from the data source of the chart that make up the others slice.
        /// </summary>
        [DontObfuscateAttribute]
        [JsonAPISuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        [DartSuppressWidgetMember]
        public IList Data { get; set; }
        /// <summary>
        /// Gets a reference to the slice that holds this context.
        /// </summary>
        [DontObfuscate]
        internal Slice Slice { get; set; }
    }

}
