/*
 * Wraps an inner name handler and, when the name it produces already exists under the Data folder,
 * replaces it with an unused one. If any handler in the nested chain is a PRN short-name handler,
 * it replaces the last three characters of the base name with a free sequence number from 001 to
 * 999. Otherwise it asks the file utility for a unique path. The result is always returned
 * relative to the Data folder.
 */
using System;
using System.IO;
using Exortech.NetReflector;
using Tormera.Common;
using Tormera.Common.NameHandling;

namespace Tormera.Core.FiniteStateMachine.States
{
    /// <summary>
    /// This class ensures that the nested name handler is unique.  It will
    /// also append a suffix if the nested name handler provides a prefix to the
    /// base name.  This mimics how PRN handled long filenames.  If the inner name 
    /// handler is a PRNShortNameHandler then this handler will make the file unique 
    /// by index through 999.
    /// </summary>
    [ReflectorType("PRNDuplicateNameResolver")]
    public class PRNDuplicateNameResolver : NestedNameHandlerBase
    {
        private readonly IFileUtility _fileUtility;
        /// <summary>
        /// Recomputed whenever the inner handler changes, by walking its whole nested chain.
        /// </summary>
        private bool innerHandlerContainsPrnShortNameHandler;

        public PRNDuplicateNameResolver() : this(new FileUtility()) { }

        public PRNDuplicateNameResolver(IFileUtility fileUtilities) : this(fileUtilities, null) { }

        public PRNDuplicateNameResolver(INameHandler innerHandler) : this(new FileUtility(), innerHandler) { }

        public PRNDuplicateNameResolver(IFileUtility fileUtilities, INameHandler innerHandler)
            : base(null)
        {
            // The handler is subscribed before the assignment below, so a change event raised by
            // that assignment is not missed.
            _fileUtility = fileUtilities;
            InnerHandlerChanged += ProcessInnerHandlerChanged;
            InnerHandler = innerHandler;
        }

        private void ProcessInnerHandlerChanged(object sender, EventArgs e)
        {
            CheckInnerHandlerForPRNShortNameHandler();
        }

        private void CheckInnerHandlerForPRNShortNameHandler()
        {
            INameHandler localHandler = InnerHandler;
            // Reset first, so swapping in a chain without a short-name handler clears an earlier
            // true.
            innerHandlerContainsPrnShortNameHandler = false;
            while (localHandler != null)
            {
                if (localHandler is IPRNShortNameHandler)
                {
                    innerHandlerContainsPrnShortNameHandler = true;
                }

                if (localHandler is INestedNameHandler)
                {
                    // Descends one level at a time and stops at the first handler that does not
                    // nest another.
                    localHandler = (localHandler as INestedNameHandler).InnerHandler;
                }
                else
                {
                    localHandler = null;
                }
            }
        }

        public override string FileName(IParameterResolver parameters)
        {
            // Resolved to an absolute path so the existence checks look at the real file location.
            string name = _fileUtility.GetAbsolutePath(InnerHandler.FileName(parameters), StandardFolder.Data);

            if (_fileUtility.Exists(name))
            {
                string filePrefix;
                string fileSuffix = string.Empty;
                
                // The text after the last dot, including the dot, is kept as the suffix. A name
                // whose file part has no dot keeps the whole text as the prefix and uses an empty suffix.
                int indexOfLastSeparator = name.LastIndexOf('.');
                if (indexOfLastSeparator > 0 && indexOfLastSeparator > name.LastIndexOfAny(new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar }))
                {
                    fileSuffix = name.Substring(indexOfLastSeparator);
                    filePrefix = name.Substring(0, indexOfLastSeparator);
                }
                else
                {
                    filePrefix = name;
                }

                name = innerHandlerContainsPrnShortNameHandler ? GetUniqueShortFilename(filePrefix, fileSuffix) : _fileUtility.GetUniquePath(filePrefix, fileSuffix);
            }

            return _fileUtility.GetRelativePath(name, StandardFolder.Data);
        }

        private string GetUniqueShortFilename(string filePrefix, string fileSuffix)
        {
            string uniqueFilename;
            int minimumAttemptSequenceNumber = 1;
            int maximumAttemptSequenceNumber = 1000;

            // Drops the three sequence digits. For example, "D0315001" becomes "D0315" before the
            // new number is appended.
            filePrefix = filePrefix.Substring(0, filePrefix.Length - 3);

            for (; minimumAttemptSequenceNumber <= maximumAttemptSequenceNumber;)
            {
                // This binary search assumes numbers are taken contiguously from 001. With 001 to
                // 003 present, it tries 500, 250, 125, 62, 31, 15, 7 and 3 (taken), then 5 and 4,
                // and ends with the minimum at 4, giving "D0315004".
                int currentAttempt = (minimumAttemptSequenceNumber + maximumAttemptSequenceNumber) / 2;
                uniqueFilename = $"{filePrefix}{currentAttempt,3:000}{fileSuffix}";

                if (_fileUtility.Exists(uniqueFilename))
                {
                    minimumAttemptSequenceNumber = currentAttempt + 1;
                }
                else
                {
                    maximumAttemptSequenceNumber = currentAttempt - 1;
                }
            }

            // If every number up to 999 is taken, the minimum reaches 1000 and an IOException is
            // thrown instead of producing a four-digit name.
            if (minimumAttemptSequenceNumber >= 1000)
            {
                throw new IOException();
            }

            uniqueFilename = $"{filePrefix}{minimumAttemptSequenceNumber,3:000}{fileSuffix}";
            return uniqueFilename;
        }

        protected override string LocalFileName(IParameterResolver parameters)
        {
            return "";
        }
    }
}
