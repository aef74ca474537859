using System.IO;

namespace DorriVia.Binary
{
    /// <summary>
    /// A value that reads itself from, and writes itself to, its own slice of a binary stream.
    /// Records are parsed by calling Read on their fields in wire order and written by calling
    /// Write in the same order.
    /// </summary>
    public interface IBinaryData
    {
        /// <summary>Reads this value from the current position of the stream.</summary>
        void Read(Stream input);

        /// <summary>Writes this value at the current position of the stream.</summary>
        /// <returns>True when the value was written.</returns>
        bool Write(Stream output);
    }
}
