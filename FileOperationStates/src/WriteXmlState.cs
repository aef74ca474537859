/*
 * Writes the DataSet held under the context's "Data" key as XML at the path from the name handler,
 * resolved against the data folder, creating the directory first. By default names use the long
 * name with an "xml" extension under .\Output\XML. A missing or non-DataSet value, or any
 * exception, gives a failure result, while a null context throws.
 */
using System;
using System.Data;
using System.IO;
using Exortech.NetReflector;
using log4net;
using Tormera.Common;
using Tormera.Common.NameHandling;

namespace Tormera.Core.FiniteStateMachine.States
{
    [ReflectorType("WriteXML")]
    [StateGUI("53C0A2C6-AEBB-41A8-9EE1-0DE2109116B1")]
    public class WriteXmlState : SuccessFailureStateBase
    {
        private readonly ILog logger = LogManager.GetLogger(typeof(WriteXmlState));
        private INameHandler _nameHandler = new ConstantEntryNameHandler(new ConstantExtensionNameHandler(new LongNameHandler(), "xml"), @".\Output\XML");
        public event EventHandler NameHandlingChanged;

        public WriteXmlState() : base("WriteXML", "", "")
        {
        }

        protected override bool ProcessSuccessFailOperation(IStateWalkerContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }
            try
            {
                // The pattern test is also false for null, so a missing entry fails without an
                // exception.
                if (!(context.GetValue( "Data" ) is DataSet dataSet))
                {
                    return false;
                }

                var absoluteFilePath = new FileUtility().GetAbsolutePath(_nameHandler.FileName(context), StandardFolder.Data);
                var directoryInfo = new DirectoryInfo(Path.GetDirectoryName(absoluteFilePath));

                if (!directoryInfo.Exists)
                {
                    directoryInfo.Create();
                }

                // Writing to a path replaces any existing file there.
                dataSet.WriteXml(absoluteFilePath);
                return true;
            }
            catch (Exception ex)
            {
                logger.Error("Caught exception in WriteXmlState.ProcessSuccessFailOperation.", ex);
            }
            return false;
        }

        [ReflectorProperty("NameHandler", InstanceTypeKey = "Type")]
        public INameHandler NameHandler
        {
            get => _nameHandler;
            set
            {
                _nameHandler = value;
                // Invoked only when there are subscribers, with null event arguments.
                NameHandlingChanged?.Invoke(this, null);
            }
        }
    }
}
