/*
 * Property-grid editor of a file name: the "..." button opens the file dialog at the current value,
 * with the filter of the property's FileEditorOptionsAttribute.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;

namespace Tormera.Common.Gui
{
    public class FileEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal makes the property grid show a "..." button that calls EditValue.
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            using (var dialog = new OpenFileDialog())
            {
                // Without the attribute the dialog keeps its default filter.
                var options = context?.PropertyDescriptor?.Attributes[typeof(FileEditorOptionsAttribute)] as FileEditorOptionsAttribute;
                if (options != null)
                {
                    dialog.Filter = options.Filter;
                }

                var current = value as string;
                if (!string.IsNullOrEmpty(current))
                {
                    // "C:\Data\a.txt" opens in C:\Data with a.txt filled in. A bare "a.txt" has an
                    // empty folder, so no initial directory is set.
                    dialog.FileName = Path.GetFileName(current);
                    var folder = Path.GetDirectoryName(current);
                    if (!string.IsNullOrEmpty(folder))
                    {
                        dialog.InitialDirectory = folder;
                    }
                }

                // On Cancel the original value comes back, so the property stays unchanged; on OK
                // the full path chosen is returned.
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : value;
            }
        }
    }
}
