/*
 * Reads and shows the header of a per-vehicle data file. After the common base header it reads a
 * version byte, the vehicle information flags, the classification scheme and the header
 * information flags. It then reads one optional block for each set header flag, and ends with the
 * class mask sized by the number of arrays. Read must run first: the queries, HeaderDetails,
 * RecordedClasses and ToString all use what it fills in, and classMask stays null until then. The
 * flag sets answer which details the header and its vehicle records carry.
 */
namespace Tormera.Devices.DataCollection.ADR.PVR;

using System.Collections.Generic;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Devices.DataCollection.ADR.GenericHeaders;
using Tormera.Devices.DataCollection.ADR.Common;
using Tormera.Common;
using Text = PvrFileHeaderText;
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;

public class PvrFileHeader : BaseFileHeader, IDataFile
{
    private readonly BYTEField version = new BYTEField();

    private readonly StringField classificationScheme = new StringField(8, true, true);
    private readonly ExtensibleFlagField vehicleInformationFlags = new ExtensibleFlagField(19);
    private readonly ExtensibleFlagField headerInformationFlags = new ExtensibleFlagField(1);
    /// <summary>
    /// Holds an entry only for the details whose header flag is set, filled by
    /// ReadOptionalHeaderBlocks.
    /// </summary>
    private readonly Dictionary<PvrHeaderDetail, AdrLengthBlock> headerDetailBlocks = new Dictionary<PvrHeaderDetail, AdrLengthBlock>();

    private PvrClassMask classMask;

    [LocalizedDisplayName("PvrFormatVersion")]
    public int PvrFormatVersion
    {
        get { return version.Val; }
    }

    [LocalizedDisplayName("ClassificationScheme")]
    public string ClassificationScheme
    {
        get { return classificationScheme.Value; }
    }

    /// <summary>
    /// The order of the reads follows the order of the fields in the stream. Each field reads from
    /// where the one before it stopped, so reordering these calls misreads everything after the
    /// change.
    /// </summary>
    public void Read(Stream input)
    {
        base.Read(input);
        version.Read(input);
        vehicleInformationFlags.Read(input);
        classificationScheme.Read(input);
        headerInformationFlags.Read(input);
        //optional data blocks after this
        ReadOptionalHeaderBlocks(input);

        //Classes array always read after optional blocks because it immediately preceeds the data records.
        ReadRecordedClassInformation(input);
    }

    private void ReadRecordedClassInformation(Stream input)
    {
        classMask = new PvrClassMask(input, NumberOfArrays);
    }

    private void ReadOptionalHeaderBlocks(Stream input)
    {
        // Enum.GetValues lists the details in ascending value order, so the flagged blocks must
        // appear in the stream in that same order.
        foreach (PvrHeaderDetail headerDetail in Enum.GetValues(typeof(PvrHeaderDetail)))
        {
            // The flag index is the enum member's numeric value.
            if (headerInformationFlags[Convert.ToInt16(headerDetail, CultureInfo.InvariantCulture)])
            {
                AdrLengthBlock block;

                switch (headerDetail)
                {
                    case PvrHeaderDetail.MaximumLengths:
                        block = new PvrMaximumLengthBlock(input);
                        break;
                    case PvrHeaderDetail.RatioAndTimeout:
                        block = new PvrRatioAndTimeoutBlock(input);
                        break;
                    case PvrHeaderDetail.AlarmThresholds:
                        block = new AlarmThresholds(input);
                        break;
                    case PvrHeaderDetail.InitialCalibrationFactors:
                        block = new PvrInitialCalibrationBlock(input);
                        break;
                    case PvrHeaderDetail.AutomaticCalibrationFactors:
                        block = new PvrAutomaticCalibrationBlock(input);
                        break;
                    case PvrHeaderDetail.TemperatureCalibrationFactors:
                        block = new PvrTemperatureCalibrationBlock(input);
                        break;
                    // A flagged detail with no type of its own is still read as a plain length
                    // block. This moves past its data so that the class mask after it starts at
                    // the right place.
                    default:
                        block = new AdrLengthBlock(input);
                        break;
                }

                // Each detail is read at most once per call, but calling Read again replaces the
                // blocks of that call's flagged details.
                headerDetailBlocks[headerDetail] = block;
            }
        }
    }

    /// <summary>
    /// Checks the vehicle information flag whose index is the detail's numeric value.
    /// </summary>
    public bool VehiclesMayContain(PvrVehicleDetail detail)
    {
        return vehicleInformationFlags[Convert.ToInt16(detail, CultureInfo.InvariantCulture)];
    }

    public bool Contains(PvrHeaderDetail headerDetail)
    {
        return headerInformationFlags[Convert.ToInt16(headerDetail, CultureInfo.InvariantCulture)];
    }

    [LocalizedDisplayName("HeaderDetails")]
    public Dictionary<PvrHeaderDetail, AdrLengthBlock> HeaderDetails
    {
        get { return headerDetailBlocks; }
    }

    [TypeConverter(typeof(GenericExpandableObjectConverter<PvrAutomaticCalibrationBlock>))]
    [LocalizedDisplayName("InitialAutomaticCalibrationFactors")]
    public PvrAutomaticCalibrationBlock InitialAutomaticCalibrationFactors
    {
        get
        {
            AdrLengthBlock block;

            // Null when the block is missing or is not of this type.
            return headerDetailBlocks.TryGetValue(PvrHeaderDetail.AutomaticCalibrationFactors, out block) ? block as PvrAutomaticCalibrationBlock : null;
        }
    }

    [LocalizedDisplayName("RecordedClasses")]
    public Dictionary<int, BYTEFieldArray> RecordedClasses
    {
        get { return classMask.Classes; }
    }

    public override string ToString()
    {
        using (var writer = new StringWriter())
        {
            writer.Write(base.ToString());
            writer.WriteLine(Text.PvrFileHeader);
            writer.WriteLine(Text.PvrFileVersion, version.Val);

            // Writes one line per raw flag, numbered from 1.
            for (int i = 0; i < vehicleInformationFlags.RawFlags.Length; i++)
            {
                writer.WriteLine(Text.TypeInfoMaskFieldFormat, vehicleInformationFlags.RawFlags[i], i + 1);
            }

            writer.WriteLine(Text.ClassTableNameFieldFormat, classificationScheme.Value);
            OutputTextFromOptionalDataBlocks(writer);
            writer.WriteLine(classMask.ToString());

            return writer.ToString();
        }
    }

    private void OutputTextFromOptionalDataBlocks(TextWriter writer)
    {
        foreach (PvrHeaderDetail headerDetail in Enum.GetValues(typeof(PvrHeaderDetail)))
        {
            if (!headerInformationFlags[Convert.ToInt16(headerDetail, CultureInfo.InvariantCulture)])
            {
                continue;
            }

            // The lookup cannot miss after Read, because Read adds a block for every set flag.
            AdrLengthBlock block = headerDetailBlocks[headerDetail];
            writer.WriteLine(block.ToString());
        }
    }
}
