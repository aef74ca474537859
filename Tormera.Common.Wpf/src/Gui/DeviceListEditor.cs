/*
 * Property-grid editor of a device list (device names parted by commas): a drop-down text box
 * with one device name a line.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Tormera.Common.Gui
{
    public class DeviceListEditor : UITypeEditor
    {
        /// <summary>
        /// Used both to split the stored value and to join the edited lines.
        /// </summary>
        private const char Separator = ',';

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without the editor service there is nowhere to drop the box down, so the value is
            // returned unchanged.
            var service = provider?.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (service == null)
            {
                return value;
            }

            // " A, B,,C " gives the lines A, B and C; a null or non-string value gives an empty
            // box.
            var names = (value as string ?? string.Empty).Split(Separator).Select(n => n.Trim()).Where(n => n.Length > 0);
            using (var text = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, Height = 150 })
            {
                text.Lines = names.ToArray();
                // Blocks until the drop-down closes.
                service.DropDownControl(text);
                // The lines are trimmed and blank ones dropped, then joined without spaces, as in
                // "A,B,C".
                return string.Join(Separator.ToString(), text.Lines.Select(n => n.Trim()).Where(n => n.Length > 0));
            }
        }
    }
}
