/*
 * A fixed dialog that shows the state's current export folder in a folder picker. Configure writes
 * a new choice back to the state only when the user presses OK and the folder differs. Setting the
 * state's Folder raises FolderChanged, which lets the workflow shape refresh its caption.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Tormera.Core.FiniteStateMachine.Gui;

using Tormera.Tmg2001.States;

namespace Tormera.Tmg2001.Shapes
{
    public class ConfigureTmg2001 : Form, IConfigureStateBehavior
    {
        private readonly WriteTmg2001State _shape;
        private Tormera.Common.Gui.TextFolderWithBrowse textFolderWithBrowse1;
        private Label labelInfo;
        private Button buttonOK;
        private Button buttonCancel;
        private IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigureTmg2001"/> class.
        /// </summary>
        /// <param name="shape">The shape of the Tmg2001 state in the manager for Configuration.</param>
        public ConfigureTmg2001(WriteTmg2001State shape) 
        {
            InitializeComponent();
            _shape = shape;
            // The picker starts from the state's current folder, so the comparison in Configure
            // detects whether the user changed it.
            this.textFolderWithBrowse1.Folder = _shape.Folder;
        }

        /// <summary>
        /// Represents the configure function
        /// </summary>
        /// <returns>ConfigureResponse</returns>
        public ConfigureResponse Configure()
        {
            ConfigureResponse response = ConfigureResponse.Cancel;
            if (ShowDialog() == DialogResult.OK)
            {
                // Pressing OK without changing the folder still returns Cancel, so an unchanged
                // folder is never reported as a change.
                if (_shape.Folder != textFolderWithBrowse1.Folder)
                {
                    _shape.Folder = textFolderWithBrowse1.Folder;

                    // OK is reported only after the new folder has been stored in the state.
                    response = ConfigureResponse.OK;
                }
            }

            return response;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textFolderWithBrowse1 = new Tormera.Common.Gui.TextFolderWithBrowse();
            this.labelInfo = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textFolderWithBrowse1
            // 
            this.textFolderWithBrowse1.Location = new System.Drawing.Point(1, 30);
            this.textFolderWithBrowse1.Name = "textFolderWithBrowse1";
            this.textFolderWithBrowse1.Size = new System.Drawing.Size(359, 30);
            this.textFolderWithBrowse1.TabIndex = 1;
            // 
            // labelInfo
            // 
            this.labelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInfo.Location = new System.Drawing.Point(1, 9);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(359, 23);
            this.labelInfo.TabIndex = 0;
            this.labelInfo.Text = "Select the folder where you want the exported files placed.";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location = new System.Drawing.Point(285, 66);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 24);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "&OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.CausesValidation = false;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonCancel.Location = new System.Drawing.Point(204, 66);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 24);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "&Cancel";
            // 
            // ConfigureTmg2001
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(362, 94);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.textFolderWithBrowse1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigureTmg2001";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select export folder";
            this.ResumeLayout(false);
        }
    }
}
