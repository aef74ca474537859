using System.Xml;

namespace Tormera.Devices.DataCollection.ADR.Setup
{
    /// <summary>
    /// Defines attributes of a class tree table entry.
    /// </summary>
    public interface IClassTreeNodeData : IAdrObjectBlock
    {
        /// <summary>
        /// Gets or sets byte 0 of the line record.
        /// </summary>
        byte Byte0 { get; set; }

        /// <summary>
        /// Gets or sets byte 1 of the line record.
        /// </summary>
        byte Byte1 { get; set; }

        /// <summary>
        /// Gets or sets byte 2 of the line record.
        /// </summary>
        byte Byte2 { get; set; }

        /// <summary>
        /// Gets or sets byte 3 of the line record.
        /// </summary>
        byte Byte3 { get; set; }

        /// <summary>
        /// Parses an XML node for settings related to this entry.
        /// </summary>
        void ParseAttributes(XmlElement element);

        /// <summary>
        /// Appends an XML node with settings related to this entry.
        /// </summary>
        void AppendAttributes(XmlElement element);
    }
}
