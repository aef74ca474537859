/*
 * Reads a PVR ratio and timeout block the way the shared block does, giving it the PVR title
 * encoding.
 */
namespace Tormera.Devices.DataCollection.ADR.PVR;

using System.IO;
using Tormera.Devices.DataCollection.ADR.GenericHeaders;

public class PvrRatioAndTimeoutBlock : RatioAndTimeoutBlock
{
    public PvrRatioAndTimeoutBlock(Stream input)
        : base(input)
    {
        BlockTitleEncoding = PvrRatioAndTimeoutBlockText.BlockTitleEncoding;
    }
}
