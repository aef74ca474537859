/*
 * Moves the file named under the context's "File" key to a location chosen by a name handler, and
 * records the new path back under "File". MoveFileState is the configurable state and delegates
 * every Enter to MoveFileStrategy. By default its handler places the original name under a fixed
 * folder entry, wrapped in RenameAsCopyNameHandler. MoveFileStrategy resolves the destination
 * against the Data folder, creates the folder, removes an existing file at the destination, moves
 * the file and reports whether the move happened.
 */
using System;
using System.Globalization;
using System.IO;
using Exortech.NetReflector;
using log4net;
using Tormera.Common.NameHandling;
using Tormera.Common;

namespace Tormera.Core.FiniteStateMachine.States
{
    [ReflectorType("MoveFile")]
    [StateGUI("C871457F-DFAE-4D72-BD7E-A1F8AB5E7736")]
    public class MoveFileState : AutoTransitionStateBase
    {
        /// <summary>
        /// Raised on every NameHandler assignment, even when the same handler is assigned again.
        /// </summary>
        public event EventHandler NameHandlingChanged;

        private INameHandler _nameHandler;

        /// <summary>
        /// With no path given, files go under the ".\Data" entry.
        /// </summary>
        public MoveFileState() : this(@".\Data") { }

        #region new
        /// <summary>
        /// Created with the state itself and used for every Enter call.
        /// </summary>
        IMoveFileStrategy moveStrategy = new MoveFileStrategy();
        #endregion

        public MoveFileState(string path)
        {
            // The default chain places the file's original name under the given path entry,
            // wrapped in RenameAsCopyNameHandler.
            _nameHandler =
                new RenameAsCopyNameHandler(
                    new ConstantEntryNameHandler(
                        new OriginalNameHandler(),
                        path));
        }

        public override void Enter(IStateWalkerContext context)
        {
            // The strategy's result is discarded, so a failed or skipped move is visible only in
            // the log.
            moveStrategy.MoveFile(context, _nameHandler);
        }

        [ReflectorProperty("NameHandler", InstanceTypeKey = "Type")]
        public INameHandler NameHandler
        {
            get
            {
                return _nameHandler;
            }

            set
            {
                _nameHandler = value;
                NameHandlingChanged?.Invoke(this, System.EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// This class does what it says: Move the file that has
    /// been placed in the context read from the parameterName to the path where the
    /// NameHandler says it should go.
    /// </summary>
    public class MoveFileStrategy : IMoveFileStrategy
    {
        private ILog logger = LogManager.GetLogger(typeof(MoveFileStrategy));

        /// <summary>
        /// A method that moves an incoming file to a new directory.
        /// </summary>
        /// <param name="context">The incoming file to manipulate.</param>
        /// <param name="newNameHandler">An object with the logic to describe how and where the moved file should be renamed and placed.</param>
        /// <returns>True if the file is archived/moved, false if not or impossible.</returns>
        public bool MoveFile(IStateWalkerContext context, INameHandler newNameHandler)
        {
            bool fileActedOn = false;
            // A null context throws here, outside the try block. Every later failure is caught and
            // turns into a false result.
            System.ArgumentNullException.ThrowIfNull(context, "context");

            try
            {
                // If "File" is missing or not a string, the FileInfo constructor throws on null.
                // That exception is caught below and the method returns false.
                FileInfo file = new FileInfo(context.GetValue("File") as string);

                lock (file)
                {
                    if (file.Exists)
                    {
                        /* Merge State Name Handlers are Relative but should be Absolute
                         * Convert to absolute name to account for file moving.
                         */
                        string newWriterName = new FileUtility().GetAbsolutePath(newNameHandler.FileName(context), StandardFolder.Data);

                        DirectoryInfo info = new(Path.GetDirectoryName(newWriterName));
                        if (!info.Exists)
                        {
                            info.Create();
                        }

                        FileUtility fileUtility = new();
                        // These relative paths are used only to keep the log message short. The
                        // move itself uses the absolute names.
                        string relativeOriginalPath = fileUtility.GetRelativePath(file.FullName, StandardFolder.Data);
                        string relativeNewPath = fileUtility.GetRelativePath(newWriterName, StandardFolder.Data);

                        logger.InfoFormat(
                            CultureInfo.CurrentCulture,
                            MoveFileStrategyText.MovingFile,
                            relativeOriginalPath,
                        relativeNewPath);
                        
                        //In the case were don't have a folder handler or the filename handler puts the file
                        //in the same folder then we have to check if the file exists and delete it first. The
                        //MoveTo function could fail otherwise.

                        bool samePath = string.Equals(file.FullName, Path.GetFullPath(newWriterName), StringComparison.OrdinalIgnoreCase);
                        if (!samePath && File.Exists(newWriterName))
                        {
                            logger.DebugFormat(
                                CultureInfo.CurrentCulture,
                                MoveFileStrategyText.FileExisted,
                                newWriterName);
                            File.Delete(newWriterName);
                        }

                        if (!samePath)
                        {
                            file.MoveTo(newWriterName);
                        }
                        // Once set here, the result stays true even if updating the context below
                        // throws.
                        fileActedOn = true;

                        //we need to store away our new location for other states
                        context.SetValue("File", newWriterName);
                    }
                    else
                    {
                        // A missing source file is logged as a warning and the method returns
                        // false, with nothing moved or recorded.
                        logger.WarnFormat(
                        CultureInfo.CurrentCulture,
                            MoveFileStrategyText.FileDidntExistButShould,
                            file.FullName);
                    }
                }
            }
            catch (System.Exception ex)
            {
                logger.Error("Caught exception in MoveFileStrategy", ex);
            }
            return fileActedOn;
        }
    }
}
