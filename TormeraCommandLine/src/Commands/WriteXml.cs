/*
 * Saves the dataset stored in the context under "Data" as an XML file. The file name comes from a
 * chain of name handlers, and the target directory is created first.
 */
using System.IO;
using Tormera.Common;
using Tormera.Common.Commands;
using System.Data;
using Tormera.Common.NameHandling;

namespace TormeraCommandLine.Commands
{
    internal class WriteXml : TextCommandBase
    {
        public WriteXml() : base("write-xml")
        {
        }

        protected override void InternalProcess(IContext context, ICommandProcessor processor)
        {
            DataSet data = context.GetValue("Data") as DataSet;
            // Without a loaded dataset the command reports an error and writes nothing.
            if (data == null)
            {
                processor.AppendToError("write-xml: no dataset has been loaded.");
                return;
            }
            // Each handler wraps the next. The outermost one receives the context when the file
            // name is requested.
            INameHandler nameHandler = new RenameAsCopyNameHandler(
                    new ConstantExtensionNameHandler(
                        new ConstantEntryNameHandler(
                            new LongNameHandler()
                        , @".\Output\XML-Files")
                    , "xml", true)
                );
            var outputFile = new FileUtility(null).GetAbsolutePath(nameHandler.FileName(context), StandardFolder.WorkingFolder);
            var outputDirectory = new DirectoryInfo(Path.GetDirectoryName(outputFile));
            // DataSet.WriteXml does not create missing directories, so the folder must exist
            // before the write.
            if (!outputDirectory.Exists)
            {
                outputDirectory.Create();
            }
            data.WriteXml(outputFile);
        }
    }
}
