/*
 * File types as the upload names files: the type a file name extension (dot included, any case)
 * stands for (the type whose preferred extension it is; None for any other extension), and the
 * character that gives the type in a long remote file name ('0', the padding, for none; else the
 * position of the type's flag, from '1' for PVR to '8' for the ASCII event file).
 */
using System;
using System.Linq;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollectionGui;

public static class FileTypeExtensions
{
    private static readonly FileTypeFlag[] SingleTypes =
    [
        FileTypeFlag.PVR, FileTypeFlag.Bin, FileTypeFlag.Event, FileTypeFlag.Log, FileTypeFlag.Setup,
        FileTypeFlag.Firmware, FileTypeFlag.ClassTree, FileTypeFlag.AsciiEventFile
    ];

    public static FileTypeFlag GetFileTypeFromExtension(this string extension)
    {
        return SingleTypes.FirstOrDefault(type =>
            string.Equals(type.GetPreferredExtension(), extension, StringComparison.OrdinalIgnoreCase));
    }

    public static bool RepresentsSingleFileType(this FileTypeFlag fileType)
    {
        var bits = (int)fileType;
        return bits != 0 && (bits & (bits - 1)) == 0;
    }

    public static char GetFlagCharacterForUseInLongFileName(this FileTypeFlag fileType)
    {
        var index = Array.IndexOf(SingleTypes, fileType);
        return index < 0 ? '0' : (char)('1' + index);
    }
}
