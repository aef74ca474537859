/*
 * Writes an IDataFile into the data folder at the path a name handler chooses, creating the
 * directory when needed, and returns what the file's Write reports. For binned ADR data the
 * context is filled from the file before the name handler runs, so the name can use those values.
 */
using System.IO;
using log4net;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace Tormera.Core.FiniteStateMachine.States
{
    public interface IWriteBinnedDataFileStrategy
    {
        bool WriteBinnedDataFile(IDataFile file, IStateWalkerContext context, INameHandler nameHandler);
    }

    public class WriteBinnedDataFileStrategy : IWriteBinnedDataFileStrategy
    {
        private ILog logger = LogManager.GetLogger(typeof(WriteBinnedDataFileStrategy));

        public bool WriteBinnedDataFile(IDataFile file, IStateWalkerContext context, INameHandler nameHandler)
        {
            if (file is AdrBinnedDataFile binnedDataFile)
            {
                binnedDataFile.PopulateContextFromFile(context);
            }

            // The handler's name is resolved against the data folder to get an absolute path.
            var absoluteFilePath = new FileUtility().GetAbsolutePath(nameHandler.FileName(context), StandardFolder.Data);
            var directoryInfo = new DirectoryInfo(Path.GetDirectoryName(absoluteFilePath));

            if (!directoryInfo.Exists)
            {
                directoryInfo.Create();
            }

            bool result;
            // FileMode.Create truncates an existing file, and the stream is disposed before
            // logging.
            using (var fs = new FileStream(absoluteFilePath, FileMode.Create, FileAccess.Write))
            {
                result = file.Write(fs);
            }

            // Logged whatever Write returned, using the path relative to the data folder.
            logger.InfoFormat("Binned data written to {0}", new FileUtility().GetRelativePath(absoluteFilePath, StandardFolder.Data));
            return result;
        }
    }
}
