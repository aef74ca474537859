/*
 * The file name extension a file of each type is saved and imported under.
 */
namespace Tormera.Devices.DataCollection.Common
{
    public static class FileTypeFlagExtensions
    {
        /// <summary>
        /// Maps each listed file type to its extension, leading dot included, for saving and
        /// importing.
        /// </summary>
        public static string GetPreferredExtension(this FileTypeFlag fileType)
        {
            switch (fileType)
            {
                case FileTypeFlag.PVR:
                    return ".pvr";
                case FileTypeFlag.Bin:
                    return ".bin";
                case FileTypeFlag.Event:
                    return ".evt";
                case FileTypeFlag.Log:
                    return ".log";
                case FileTypeFlag.Setup:
                    return ".stp";
                case FileTypeFlag.Firmware:
                    return ".fw";
                case FileTypeFlag.ClassTree:
                    return ".cls";
                case FileTypeFlag.AsciiEventFile:
                    return ".txt";
                // Any value with no case above falls to the generic ".dat", so a new file type
                // imports under ".dat" until it is given a case here.
                default:
                    return ".dat";
            }
        }
    }
}
