/*
 * Builds a file name as the long name, an underscore and the PRN study name, each produced by its
 * own fresh handler from the same parameters. For example, a long name "X" and a study name "S"
 * give "X_S". Any inner handler is passed to the base class, which handles how it combines with
 * this local name.
 */
using Exortech.NetReflector;
using Tormera.Common;
using Tormera.Common.NameHandling;
using Tormera.Devices.DataCollection.PRN;

namespace Tormera.Core.FiniteStateMachine.States
{
    /// <summary>
    /// This class can be used to rename a file using the same naming convention
    /// that Tormera.Resource does when writing files.  This is a leaf IFileNameHandler
    /// that only provides (up to) the first 250 characters of the file name, appending
    /// the ['_' DSTUDY PRNStudy] suffix used by Tormera.Resource.  The real file name
    /// without the suffix is limited to 250 characters, however, since we had to make room for the
    /// suffix.  This suffix is required for data files in Tormera.Resource that are larger than
    /// 32 megabytes in size.
    /// </summary>
    [ReflectorType("PrnLongNameWithStudyNameHandler")]
    public class PrnLongNameWithStudyNameHandler : NestedNameHandlerBase
    {
        public PrnLongNameWithStudyNameHandler() : base(null) { }

        public PrnLongNameWithStudyNameHandler(INameHandler innerHandler) : base(innerHandler) { }

        protected override string LocalFileName(IParameterResolver parameters)
        {
            LongNameHandler longNameHandler = new LongNameHandler();
            string longName = longNameHandler.FileName(parameters);

            PrnStudyNameHandler studyNameHandler = new PrnStudyNameHandler();
            string studyName = studyNameHandler.FileName(parameters);

            return longName + "_" + studyName;
        }
    }
}
