using Newtonsoft.Json;
using Tormera.Core.IO;

namespace Tormera.Devices.DataCollection.Common
{
    // This file contains parameters specific to migration process from legacy devices to newer ones.
    public static class MigrationParameters
    {
        /// <summary>
        /// Source Folder during migration process.
        /// </summary>
        public static DirectoryPath? MigrationSourceFolder { get; set; }
        /// <summary>
        /// Destination Folder during migration process.
        /// </summary>
        public static DirectoryPath? MigrationDestinationFolder { get; set; }
    }
}
