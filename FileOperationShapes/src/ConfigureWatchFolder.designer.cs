using System.Windows.Forms;
using Tormera.Common.Gui;
using Tormera.Core.FiniteStateMachine.Gui;

namespace FileOperationShapes
{
    public class ConfigureWatchFolder : Form, IConfigureStateBehavior
    {
        private readonly FileWatcherTriggerShape _shape;

        public ConfigureWatchFolder(FileWatcherTriggerShape shape)
        {
            InitializeComponent();
            _shape = shape;

            textFolderWithBrowse1.Folder = _shape.Settings.Folder;
        }

        public ConfigureResponse Configure()
        {
            ConfigureResponse response = ConfigureResponse.NoChanges;
            if (ShowDialog() == DialogResult.OK)
                if (_shape.Settings.Folder != textFolderWithBrowse1.Folder)
                {
                    _shape.Settings.Folder = textFolderWithBrowse1.Folder;
                    response = ConfigureResponse.ConfigureChanges;
                }

            return response;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureWatchFolder));
            this.textFolderWithBrowse1 = new Tormera.Common.Gui.TextFolderWithBrowse();
            this.labelInfo = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // textFolderWithBrowse1
            //
            resources.ApplyResources(this.textFolderWithBrowse1, "textFolderWithBrowse1");
            this.textFolderWithBrowse1.Name = "textFolderWithBrowse1";
            //
            // labelInfo
            //
            resources.ApplyResources(this.labelInfo, "labelInfo");
            this.labelInfo.Name = "labelInfo";
            //
            // buttonOK
            //
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            //
            // buttonCancel
            //
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.CausesValidation = false;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            //
            // ConfigureWatchFolder
            //
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.textFolderWithBrowse1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigureWatchFolder";
            this.ResumeLayout(false);
        }
        #endregion

        private TextFolderWithBrowse textFolderWithBrowse1;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
