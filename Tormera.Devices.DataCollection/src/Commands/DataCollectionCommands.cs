/*
 * Exposes one shared ImportFilesCommand instance, obtained from ObjectFactory once when the class
 * is first initialized.
 */
using Tormera.Common;

namespace Tormera.Devices.DataCollection.Commands
{
    public class DataCollectionCommands
    {
        public static readonly ImportFilesCommand ImportFilesCommand = ObjectFactory.GetInstance<ImportFilesCommand>();
    }
}
