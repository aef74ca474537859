/*
 * Property-grid editor of a folder: the "..." button opens the folder dialog at the current value.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Tormera.Common.Gui
{
    public class PathEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = value as string ?? string.Empty })
            {
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : value;
            }
        }
    }
}
