using Tormera.Devices.DataCollection.ADR.GenericHeaders;
using System.IO;

namespace Tormera.Devices.DataCollection.ADR.Binned;

/// <summary>
/// Maximum lengths block for binned file headers.  Due to the varying lengths of each field, the use of this object is
/// recommended to transfer between raw binary data found in headers by DAS devices and some more human-use oriented
/// format (but not text, because a binary stream is the source data).
/// </summary>
public class AdrBinnedHeaderMaximumLengths : MaximumLengthBlock
{
    /// <summary>
    /// Designated constructor, reads the stream and populates the fields of this object, then sets the correct binary
    /// to string encoding for the block title.
    /// </summary>
    /// <param name="input">The binary stream to read from.</param>
    public AdrBinnedHeaderMaximumLengths(Stream input) : base(input)
    {
        BlockTitleEncoding = AdrBinnedHeaderMaximumLengthsText.BlockTitleEncoding;
    }
}
