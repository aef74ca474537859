using DorriVia.Binary;

namespace Tormera.Devices.DataCollection.ADR.GenericHeaders;

/// <summary>
/// Parses a block of three WORD values: count ratio, IVT and inter-sensor timeout. The constructor
/// parses them from the buffer the base constructor fills. ToString formats them with localized
/// text.
/// </summary>
public class RatioAndTimeoutBlock : AdrLengthBlock
{
    public RatioAndTimeoutBlock(System.IO.Stream input) : base(input)
    {
        wCountRatio = new WORDField();
        wIVT = new WORDField();
        wInterSensTO = new WORDField();

        // Reads from Data rather than the input, so the three fields come only from this block's
        // bytes.
        MemoryStream targetStream = new MemoryStream(Data);
        Read(targetStream);
    }

    public WORDField wCountRatio { get; private set; }

    public WORDField wIVT { get; private set; }

    public WORDField wInterSensTO { get; private set; }

    protected string BlockTitleEncoding { get; set; } = string.Empty;

    public override void Read(Stream input)
    {
        wCountRatio.Read(input);
        wIVT.Read(input);
        wInterSensTO.Read(input);
    }

    public override string ToString()
    {
        StringWriter os = new StringWriter();
        os.WriteLine(RatioAndTimeoutBlockText.BlockTitle, BlockTitleEncoding);
        // The ratio is stored in hundredths, so a raw 150 prints as 1.5.
        os.WriteLine(RatioAndTimeoutBlockText.CountRatioFieldOutputFormat, wCountRatio.Value/100F);
        // These two are passed as WORDField objects, so their text comes from WORDField's own
        // formatting.
        os.WriteLine(RatioAndTimeoutBlockText.IVTFieldOutputFormat, wIVT);
        os.Write(RatioAndTimeoutBlockText.InterSensTOFieldOutputFormat, wInterSensTO);
        return os.ToString();
    }
}
