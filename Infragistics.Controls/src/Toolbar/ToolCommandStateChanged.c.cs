using System;

namespace Infragistics.Controls.Toolbar
{
    /// <summary>
    /// Tool command state changed.
    /// </summary>
    internal class ToolCommandStateChanged
	{
        /// <summary>
        /// Command Id.
        /// </summary>
        public string CommandId { get; set; }

        /// <summary>
        /// State type of <see cref="State"/>.
        /// </summary>
        public ToolCommandStateType StateType { get; set; }

        /// <summary>
        /// Command state. Could be <see cref="Boolean"/>, <see cref="String"/>
        /// or null depending on the <see cref="StateType"/>.
        /// </summary>
        public object State { get; set; }
    }
}
