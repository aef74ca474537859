/*
 * A WinForms folder field: a text box with a Browse button that opens the folder dialog. With
 * ValidateAutomatically the field marks a folder that does not exist; IsValid tells whether the
 * folder exists (a relative one below the data folder). OnFolderChanged is raised whenever the folder text changes.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Tormera.Common.Gui
{
    public class TextFolderWithBrowse : UserControl
    {
        private readonly TextBox _folder = new TextBox { Dock = DockStyle.Fill };
        private readonly Button _browse = new Button { Dock = DockStyle.Right, Text = "&Browse", AutoSize = true };
        private readonly ErrorProvider _error = new ErrorProvider();

        public TextFolderWithBrowse()
        {
            Height = _folder.PreferredHeight + 4;
            Controls.Add(_folder);
            Controls.Add(_browse);
            _browse.Click += Browse;
            _folder.TextChanged += (s, e) =>
            {
                ShowValidity();
                OnFolderChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        public event EventHandler OnFolderChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Folder
        {
            get => _folder.Text;
            set => _folder.Text = value ?? string.Empty;
        }

        [DefaultValue("&Browse")]
        public string ButtonText
        {
            get => _browse.Text;
            set => _browse.Text = value;
        }

        [DefaultValue(false)]
        public bool ValidateAutomatically { get; set; }

        /// <summary>Whether the folder exists; a relative folder (".\Data") is taken below the data folder, as the states take it.</summary>
        public bool IsValid() => !string.IsNullOrWhiteSpace(Folder) && Directory.Exists(new FileUtility().GetAbsolutePath(Folder, StandardFolder.Data));

        private void ShowValidity()
        {
            _error.SetError(_folder, ValidateAutomatically && !IsValid() ? "The folder does not exist." : string.Empty);
        }

        private void Browse(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = Folder })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Folder = dialog.SelectedPath;
                }
            }
        }
    }
}
