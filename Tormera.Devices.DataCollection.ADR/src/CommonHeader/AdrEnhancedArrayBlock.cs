/*
 * Parses the enhanced-array header block. The base constructor fills Data, and the entries are
 * then parsed from a memory stream over that buffer. The first byte gives the entry count, and
 * each AdrEnhancedArrayEntry consumes its own bytes in turn. ToString prints a title, the count
 * and one line per entry.
 */
using System.ComponentModel;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Common;

namespace Tormera.Devices.DataCollection.ADR.CommonHeader;

[TypeConverter(typeof(ExpandableObjectConverter))]
public class AdrEnhancedArrayBlock : AdrLengthBlock
{
    private AdrEnhancedArrayEntry[] _arrays;


    public AdrEnhancedArrayBlock()
    {
        _arrays = [];
    }

    public AdrEnhancedArrayBlock(Stream iStream)
        : base(iStream)
    {
        MemoryStream iStream1 = new MemoryStream(Data);
        int count = iStream1.ReadByte();
        // Covers both an empty Data buffer (ReadByte gives -1) and an explicit count of 0; either
        // yields an empty array instead of a negative-size allocation.
        if (count < 1)
        {
            _arrays = [];
        }
        else
        {
            _arrays = new AdrEnhancedArrayEntry[count];
            for (int i = _arrays.GetLowerBound(0); i <= _arrays.GetUpperBound(0); i++)
            {
                _arrays[i] = new AdrEnhancedArrayEntry(iStream1);
            }
        }
    }


    [LocalizedDisplayName("Arrays")]
    public AdrEnhancedArrayEntry[] Arrays
    {
        get { return _arrays; }
        set { _arrays = value; }
    }

    public override string ToString()
    {
        StringWriter writer = new StringWriter();
        writer.WriteLine("{0},", ADREnhancedArrayBlockText.HeaderTitle);
        writer.WriteLine("{0}: {1}", ADREnhancedArrayBlockText.NumArraysAttribute, _arrays.Length);
        for (int i = 0; i < _arrays.Length; i++)
        {
            writer.WriteLine(new AdrEnhancedArrayEntryOutputTextBuilder(_arrays[i]).OutputText);
        }
        return writer.ToString();
    }
}
