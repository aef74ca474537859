using System;
using System.Data;
using System.Globalization;
using System.IO;
using Exortech.NetReflector;
using Tormera.Common;
using Tormera.Common.NameHandling;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Loaders;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;
using log4net;
using TimeZone = System.TimeZone;

namespace Tormera.Core.FiniteStateMachine.States
{
    [ReflectorType("DaylightSavingsAdjust")]
    [StateGUI("2C6D859C-ACCD-4AA3-8FBA-B3230A4912DB")]
    public class DaylightSavingsAdjustState : AutoTransitionStateBase
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(DaylightSavingsAdjustState));

        private readonly IFileLoader _getFileStrategy;
        private readonly IMoveFileStrategy _moveFileStrategy;
        private readonly IWriteBinnedDataFileStrategy _writeFileStrategy;

        private IConstantEntryNameHandler _archiveNameHandler = new ConstantEntryNameHandler(new OriginalNameHandler(), ".\\Archive\\Before DST Adjustment");
        private IConstantEntryNameHandler _processedNameHandler = new ConstantEntryNameHandler(new OriginalNameHandler(), ".\\Processing\\Bin\\After DST Adjustment");
        private IConstantEntryNameHandler _errorNameHandler = new ConstantEntryNameHandler(new OriginalNameHandler(), ".\\Problem\\Cannot adjust for DST");

        private RenameAsCopyNameHandler _internalProcessedNameHandler;
        private RenameAsCopyNameHandler _internalErrorNameHandler;

        /// <summary>
        /// Class constructor.
        /// </summary>
        public DaylightSavingsAdjustState() : this(new BinnedDataFileLoader(), new MoveFileStrategy(), new WriteBinnedDataFileStrategy())
        {
        }

        /// <summary>
        /// Class constructor.
        /// </summary>
        public DaylightSavingsAdjustState(IFileLoader getFileStrategy, IMoveFileStrategy moveFileStrategy, IWriteBinnedDataFileStrategy writeFileStrategy)
        {
            _getFileStrategy = getFileStrategy;
            _moveFileStrategy = moveFileStrategy;
            _writeFileStrategy = writeFileStrategy;

            //	create a name handler that prepends our processed name to each resultant file.
            _internalProcessedNameHandler = new RenameAsCopyNameHandler(_processedNameHandler);
            _internalErrorNameHandler = new RenameAsCopyNameHandler(_errorNameHandler);
        }

        /// <summary>
        /// the state to check an incoming file to determine if it is a DST change file, and to then split it into two files.
        /// </summary>
        /// <param name="context">Reference to the context that this state operates within.</param>
        public override void Enter(IStateWalkerContext context)
        {
            try
            {
                var file = GetBinnedDataFromContext(context);
                if (file != null)
                {
                    var modified = false;
                    var dst = TimeZone.CurrentTimeZone.GetDaylightChanges(file.Started.Year);
                    var realFinishedTime = GetRealFinishedTime(file);
                    _logger.DebugFormat(CultureInfo.CurrentCulture, "DST Start - {0}, DST End {1}, File Start - {2}, File End - {3}", dst.Start, dst.End, file.Started, realFinishedTime);
                    if ((dst.Start > file.Started) && (dst.Start < realFinishedTime))
                    {
                        var indexOfFirstDataAfterDstChange = GetFirstIntervalIndexAfter(file, dst.Start);
                        CreateFirstFileOnDstEntry(context, dst, indexOfFirstDataAfterDstChange);
                        CreateSecondFileOnDstEntry(file, dst, indexOfFirstDataAfterDstChange);
                        modified = true;
                    }

                    if ((dst.End > file.Started) && (dst.End < realFinishedTime))
                    {
                        var reloadedFile = GetBinnedDataFromContext(context);
                        var indexOfFirstDataAfterDstChange = GetFirstIntervalIndexAfter(reloadedFile, dst.End);

                        for (var indexToTrimValue = reloadedFile.Data.Count - 1; indexToTrimValue > indexOfFirstDataAfterDstChange; indexToTrimValue--)
                        {
                            reloadedFile.Data.RemoveAt(indexToTrimValue);
                        }
                        _writeFileStrategy.WriteBinnedDataFile(reloadedFile, context, _internalProcessedNameHandler);

                        for (var indexToTrimValue = 0; indexToTrimValue <= indexOfFirstDataAfterDstChange; indexToTrimValue++)
                        {
                            file.Data.RemoveAt(0);
                        }
                        file.Started = dst.End.Subtract(dst.Delta);
                        modified = true;
                    }

                    if (modified)
                    {
                        _logger.Info(DaylightSavingsAdjustStateText.WritingDataAfterAdjusting);
                        _writeFileStrategy.WriteBinnedDataFile(file, context, _internalProcessedNameHandler);
                        _moveFileStrategy.MoveFile(context, _archiveNameHandler);
                    }
                    else
                    {
                        _logger.Info(DaylightSavingsAdjustStateText.NoAdjustmentNecessary);
                        _moveFileStrategy.MoveFile(context, _internalProcessedNameHandler);
                    }
                }
                else
                {
                    //	unable to retrieve the BinnedDataFile information, so output it as a problem and go no further.
                    _moveFileStrategy.MoveFile(context, _internalErrorNameHandler);
                }
            }
            catch (Exception exception)
            {
                _logger.Error("Caught exception in DaylightSavingsAdjustState.Enter", exception);
                try
                {
                    //	the file could not be adjusted, so output it as a problem and go no further.
                    _moveFileStrategy.MoveFile(context, _internalErrorNameHandler);
                }
                catch (Exception moveException)
                {
                    _logger.Error("Unable to move file to the problem folder in DaylightSavingsAdjustState.Enter", moveException);
                }
            }
        }

        private AdrBinnedDataFile GetBinnedDataFromContext(IStateWalkerContext context)
        {
            var fileName = context.GetValue<string>("File");
            AdrBinnedDataFile binnedDataFile = null;

            //	this is done on a calling function basis rather than an instance level because if we did it at an instance
            //	level then we would see file write access failures since there are two different handlers in play.
            _getFileStrategy.Load(fileName, delegate (object data) {
                binnedDataFile = data as AdrBinnedDataFile;
                return binnedDataFile != null;
            });

            return binnedDataFile;
        }

        private static void CreateSecondFileOnDstEntry(AdrBinnedDataFile binnedDataFile, DaylightTime dst, int indexOfFirstDataAfterDstChange)
        {
            for (var indexToTrimValue = 0; indexToTrimValue <= indexOfFirstDataAfterDstChange; indexToTrimValue++)
            {
                binnedDataFile.Data.RemoveAt(0);
            }
            binnedDataFile.Started = dst.Start.Add(dst.Delta);
        }

        private void CreateFirstFileOnDstEntry(IStateWalkerContext context, DaylightTime dst, int indexOfFirstDataAfterDstChange)
        {
            //	reload the data from disk, and remove what we don't need to write.
            var firstBinnedDataFile = GetBinnedDataFromContext(context);

            for (var indexToTrimValue = firstBinnedDataFile.Data.Count - 1; indexToTrimValue > indexOfFirstDataAfterDstChange; indexToTrimValue--)
            {
                firstBinnedDataFile.Data.RemoveAt(indexToTrimValue);
            }

            //	cap the last time at the transition
            if (firstBinnedDataFile.Data[indexOfFirstDataAfterDstChange].EndTime > dst.Start.TimeOfDay)
            {
                firstBinnedDataFile.Data[indexOfFirstDataAfterDstChange].EndTime = dst.Start.TimeOfDay;
            }
            _writeFileStrategy.WriteBinnedDataFile(firstBinnedDataFile, context, _internalProcessedNameHandler);
        }

        private int GetFirstIntervalIndexAfter(AdrBinnedDataFile file, DateTime start)
        {
            var currentTime = file.Started;
            var currentTimeOfDay = currentTime.TimeOfDay;
            foreach (var btw in file.Data)
            {
                if (btw.EndTime < currentTimeOfDay)
                {
                    currentTime = currentTime.AddDays(1);
                }
                currentTimeOfDay = btw.EndTime;

                //	remove the time from the current time date, to calculate the current file time
                currentTime = currentTime.Subtract(currentTime.TimeOfDay);
                //	add on the file time, which will put it to the end of the current interval
                currentTime = currentTime.Add(currentTimeOfDay);

                if (currentTime > start)
                {
                    return file.Data.IndexOf(btw);
                }
            }
            _logger.DebugFormat("No interval existed in the file with an end time after {0}", start);
            return -1;
        }

        private DateTime GetRealFinishedTime(AdrBinnedDataFile file)
        {
            var currentTime = file.Started;
            var currentTimeOfDay = currentTime.TimeOfDay;
            foreach (var btw in file.Data)
            {
                if (btw.EndTime < currentTimeOfDay)
                {
                    currentTime = currentTime.AddDays(1);
                }
                currentTimeOfDay = btw.EndTime;
            }
            //	remove the time from the current time date, to calculate the current file time
            currentTime = currentTime.Subtract(currentTime.TimeOfDay);
            //	add on the file time, which will put it to the end of the current interval
            currentTime = currentTime.Add(currentTimeOfDay);
            return currentTime;
        }

        [ReflectorProperty("ArchiveNameHandler", Required = false, InstanceType = typeof(ConstantEntryNameHandler))]
        public IConstantEntryNameHandler ArchiveNameHandler
        {
            get { return _archiveNameHandler; }
            set { _archiveNameHandler = value; }
        }

        [ReflectorProperty("ProcessedNameHandler", Required = false, InstanceType = typeof(ConstantEntryNameHandler))]
        public IConstantEntryNameHandler ProcessedNameHandler
        {
            get { return _processedNameHandler; }
            set
            {
                _processedNameHandler = value;
                _internalProcessedNameHandler = new RenameAsCopyNameHandler(_processedNameHandler);
            }
        }

        [ReflectorProperty("ErrorNameHandler", Required = false, InstanceType = typeof(ConstantEntryNameHandler))]
        public IConstantEntryNameHandler ErrorNameHandler
        {
            get { return _errorNameHandler; }
            set
            {
                _errorNameHandler = value;
                _internalErrorNameHandler = new RenameAsCopyNameHandler(_errorNameHandler);
            }
        }
    }
}
