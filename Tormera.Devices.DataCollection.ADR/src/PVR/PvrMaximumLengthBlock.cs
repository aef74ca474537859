/*
 * Maximum-length block read by its base class from the stream, with the PVR title encoding
 * assigned after the base constructor.
 */
namespace Tormera.Devices.DataCollection.ADR.PVR;

using System.IO;
using Tormera.Devices.DataCollection.ADR.GenericHeaders;

public class PvrMaximumLengthBlock : MaximumLengthBlock
{
    public PvrMaximumLengthBlock(Stream input)
        : base(input)
    {
        BlockTitleEncoding = PvrMaximumLengthBlockText.BlockTitleEncoding;
    }
}
