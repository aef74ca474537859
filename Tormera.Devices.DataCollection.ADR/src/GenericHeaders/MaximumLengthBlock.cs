using System.Globalization;
using Tormera.Core.Converters;
using DorriVia.Binary;

namespace Tormera.Devices.DataCollection.ADR.GenericHeaders;

/// <summary>
/// Parses a block of two WORD values, maximum vehicle length and maximum inter-axle spacing, from
/// the buffer the base constructor fills. ToString formats both through LengthConverter in the
/// application's default length units, without unit suffixes.
/// </summary>
public class MaximumLengthBlock : AdrLengthBlock
{
    public MaximumLengthBlock(System.IO.Stream input) : base(input)
    {
        MaximumVehicleLength = new WORDField();
        MaximumInterAxleSpacing = new WORDField();

        // Parsing a stream over Data, not the input stream, keeps the reads within this block's
        // bytes.
        MemoryStream targetStream = new MemoryStream(Data);
        Read(targetStream);
    }

    public WORDField MaximumVehicleLength { get; }

    public WORDField MaximumInterAxleSpacing { get; }

    /// <summary>
    /// Stays empty unless a subclass sets it; it is substituted into the title format.
    /// </summary>
    protected string BlockTitleEncoding { get; set; } = string.Empty;

    /// <summary>
    /// Sealed so subclasses cannot change the parse order the constructor relies on.
    /// </summary>
    public sealed override void Read(Stream input)
    {
        MaximumVehicleLength.Read(input);
        MaximumInterAxleSpacing.Read(input);
    }

    public override string ToString()
    {
        StringWriter os = new StringWriter();
        LengthConverter lengthConverter = new LengthConverter();
        os.WriteLine(MaximumLengthBlockText.BlockTitle, BlockTitleEncoding);

        string convertedMaxVehLen = (string)lengthConverter.Convert(MaximumVehicleLength.Value, typeof(string), LengthConverterParameter.ApplicationDefaults.WithoutUnits, CultureInfo.CurrentCulture);
            
        os.WriteLine(MaximumLengthBlockText.MaxVehicleLengthFieldOutputFormat, convertedMaxVehLen);
            
        string convertedMaxInterAxlDist = (string)lengthConverter.Convert(MaximumInterAxleSpacing.Value, typeof(string), LengthConverterParameter.ApplicationDefaults.WithoutUnits, CultureInfo.CurrentCulture);
            
        os.Write(MaximumLengthBlockText.MaxInterAxlDistFieldOutputFormat, convertedMaxInterAxlDist);

        return os.ToString();
    }
}
