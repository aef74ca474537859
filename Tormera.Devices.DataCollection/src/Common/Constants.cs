namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// File and frame size constants.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Maximum number of character in file name.
        /// </summary>
        public const int MAX_FILENAME_LEN = 34;

        /// <summary>
        /// Size of each directory entry in bytes.
        /// </summary>
        public const int DIRECTORY_ENTRY_SIZE = 75;

        /// <summary>
        /// Size of base frame in bytes.
        /// </summary>
        public const int BASE_FRAME_SIZE = 8;

        /// <summary>
        /// Maximum size of a file block.
        /// </summary>
        public const int MAX_FILE_BLOCK_SIZE = 512;
    }
}
