/*
 * Runs the device's attribute-change task over the listed files. While the task runs, a handler
 * copies each reported IsNew flag back onto the matching directory entry in the parameter's list.
 */
using Tormera.Common.Commands;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class ChangeFileAttributesCommand : WpfUiCommandBase<ChangeFileAttributeCommandParameters>
    {
        protected override void ExecuteInternal(ChangeFileAttributeCommandParameters parameter)
        {
            var task = parameter.Device.GetTask<IChangeAttributeTask>();
            // The matching entry is found by UniqueKey. If no entry matches, Find returns null and
            // reading DirectoryEntry throws.
            var applyNewAttribute = new FileAttributeChangeEventHandler((s, e) => {
                var file = parameter.Files
                    .Find(p => p.DirectoryEntry.UniqueKey == e.UniqueKey)
                    .DirectoryEntry;
                file.IsNew = e.IsNew;
            });
            // The handler is attached before the task gets its file list and runs. The finally
            // block detaches it even when Execute throws.
            try
            {
                task.OnFileAttributes += applyNewAttribute;
                task.FilesToChange = parameter.Files;
                task.Execute(null);
            }
            finally
            {
                task.OnFileAttributes -= applyNewAttribute;
            }
            
        }

        public override string Text => Resources.ChangeFileAttributesCommand_Text;

        public override string ToolTip => Resources.ChangeFileAttributesCommand_ToolTip;
    }
}
