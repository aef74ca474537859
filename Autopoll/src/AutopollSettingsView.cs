/*
 * A settings page control with an information label and a folder picker for the download folder.
 * Setting BaseFolder rewrites the label text from a resource template. DownloadFolder reads and
 * writes the picker directly, and any folder change in the picker is forwarded as this view's
 * FolderChanged event.
 */
namespace Tormera.Autopoll
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Globalization;
    using Common;
    using Common.Gui;
    using Properties;

    /// <summary>
    /// Provides a graphic setting page for Autopoll settings.
    /// </summary>
    public class AutopollSettingsView : PropertyPageBase, IAutopollSettingsView
    {
        /// <summary>
        /// Holds the value only; the label text is derived from it at the moment it is set.
        /// </summary>
        private string _baseFolder;
        private System.Windows.Forms.Label labelInformation;
        private Tormera.Common.Gui.TextFolderWithBrowse textFolderWithBrowse;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="AutopollSettingsView"/> class.
        /// </summary>
        public AutopollSettingsView()
        {
            this.InitializeComponent();
            this.Caption = Resources.Autopoll;
            // Must be subscribed after InitializeComponent, because the picker does not exist
            // before that call.
            this.textFolderWithBrowse.OnFolderChanged += (s, e) => this.FolderChanged.Raise(this, EventArgs.Empty, true);
        }

        /// <summary>
        /// Event handler for when the download folder changes.
        /// </summary>
        public event EventHandler FolderChanged;

        /// <summary>
        /// Gets or sets the Autopoll base folder where Autopoll.cfg is found.
        /// </summary>
        public string BaseFolder
        {
            get
            {
                return this._baseFolder;
            }

            set
            {
                this._baseFolder = value;
                // The folder is inserted as argument {0} of the resource template. A null value
                // formats as empty text.
                this.labelInformation.Text = string.Format(CultureInfo.CurrentCulture, Resources.AutopollSettingsViewInformation, this._baseFolder);
            }
        }

        /// <summary>
        /// Gets or sets the download folder for this setting page.
                /// </summary>
        public string DownloadFolder
        {
            get
            {
                // There is no separate field: the picker's current folder is the value, so folder
                // changes made in the picker are what this returns.
                return this.textFolderWithBrowse.Folder;
            }

            set
            {
                this.textFolderWithBrowse.Folder = value;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// True if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components is non-null only if the designer created it. The child controls are
            // disposed through base.Dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelInformation = new System.Windows.Forms.Label();
            this.textFolderWithBrowse = new Tormera.Common.Gui.TextFolderWithBrowse();
            this.SuspendLayout();
            //
            // labelInformation
            //
            this.labelInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInformation.Location = new System.Drawing.Point(3, 10);
            this.labelInformation.Name = "labelInformation";
            this.labelInformation.Size = new System.Drawing.Size(565, 91);
            this.labelInformation.TabIndex = 0;
            this.labelInformation.Text = "Autopoll options";
            //
            // textFolderWithBrowse
            //
            this.textFolderWithBrowse.Location = new System.Drawing.Point(0, 104);
            this.textFolderWithBrowse.Name = "textFolderWithBrowse";
            this.textFolderWithBrowse.Size = new System.Drawing.Size(568, 30);
            this.textFolderWithBrowse.TabIndex = 1;
            //
            // AutopollSettingsView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textFolderWithBrowse);
            this.Controls.Add(this.labelInformation);
            this.Name = "AutopollSettingsView";
            this.Size = new System.Drawing.Size(571, 359);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
