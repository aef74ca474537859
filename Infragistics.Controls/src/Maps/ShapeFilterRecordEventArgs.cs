/*
 * Carries one parsed record to Filter handlers; ShouldInclude arrives true, and a handler that
 * sets it false keeps that record out of the collection.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Maps
{
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	[HybridJavaWidget]
	public class ShapeFilterRecordEventArgs
	{
        /// <summary>
        /// Gets the ShapefileRecord containing the data being parsed.
        /// </summary>
        public ShapefileRecord Record { get; internal set; }

        /// <summary>
        /// Gets/Sets if the record should be parsed and added to the Records collection.
        /// </summary>
        public bool ShouldInclude { get; set; }
    }
}
