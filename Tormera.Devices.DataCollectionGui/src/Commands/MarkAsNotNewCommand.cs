/*
 * Marks the files chosen on the device's files tab as not new (clears their "new" attribute), so
 * that a download of new files leaves them.
 */
using Tormera.Common.Gui;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class MarkAsNotNewCommand : MarkAsNewCommand
    {
        public MarkAsNotNewCommand(IExclusiveCommunicationTaskRunner exclusiveCommunication, ChangeFileAttributesCommand changeFileAttributes)
            : base(exclusiveCommunication, changeFileAttributes)
        {
        }

        protected override bool MarkNew => false;

        public override string Text => Resources.MarkAsNotNewCommand_Text;

        public override string ToolTip => Resources.MarkAsNotNewCommand_ToolTip;
    }
}
