namespace Tormera.Devices.DataCollectionGui.Common
{
    partial class DevicePromptFileSaveDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevicePromptFileSaveDialog));
		    this.btnOverwrite = new System.Windows.Forms.Button();
		    this.lblMessage = new System.Windows.Forms.Label();
		    this.btnOverwriteAll = new System.Windows.Forms.Button();
		    this.btnRename = new System.Windows.Forms.Button();
		    this.btnRenameAll = new System.Windows.Forms.Button();
		    this.btnCancel = new System.Windows.Forms.Button();
		    this.pictureBox1 = new System.Windows.Forms.PictureBox();
		    ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // btnOverwrite
		    // 
		    this.btnOverwrite.Location = new System.Drawing.Point(5, 121);
		    this.btnOverwrite.Name = "btnOverwrite";
		    this.btnOverwrite.Size = new System.Drawing.Size(75, 23);
		    this.btnOverwrite.TabIndex = 0;
		    this.btnOverwrite.Text = "Overwrite";
		    this.btnOverwrite.UseVisualStyleBackColor = true;
		    this.btnOverwrite.Click += new System.EventHandler(this.BtnOverwriteClick);
		    // 
		    // lblMessage
		    // 
		    this.lblMessage.AutoSize = true;
		    this.lblMessage.Location = new System.Drawing.Point(86, 30);
		    this.lblMessage.Name = "lblMessage";
		    this.lblMessage.Size = new System.Drawing.Size(158, 13);
		    this.lblMessage.TabIndex = 1;
		    this.lblMessage.Text = "This is the message placeholder";
		    // 
		    // btnOverwriteAll
		    // 
		    this.btnOverwriteAll.Location = new System.Drawing.Point(86, 121);
		    this.btnOverwriteAll.Name = "btnOverwriteAll";
		    this.btnOverwriteAll.Size = new System.Drawing.Size(75, 23);
		    this.btnOverwriteAll.TabIndex = 2;
		    this.btnOverwriteAll.Text = "Overwrite All";
		    this.btnOverwriteAll.UseVisualStyleBackColor = true;
		    this.btnOverwriteAll.Click += new System.EventHandler(this.BtnOverwriteAllClick);
		    // 
		    // btnRename
		    // 
		    this.btnRename.Location = new System.Drawing.Point(167, 121);
		    this.btnRename.Name = "btnRename";
		    this.btnRename.Size = new System.Drawing.Size(75, 23);
		    this.btnRename.TabIndex = 3;
		    this.btnRename.Text = "Rename";
		    this.btnRename.UseVisualStyleBackColor = true;
		    this.btnRename.Click += new System.EventHandler(this.BtnRenameClick);
		    // 
		    // btnRenameAll
		    // 
		    this.btnRenameAll.Location = new System.Drawing.Point(248, 121);
		    this.btnRenameAll.Name = "btnRenameAll";
		    this.btnRenameAll.Size = new System.Drawing.Size(75, 23);
		    this.btnRenameAll.TabIndex = 4;
		    this.btnRenameAll.Text = "Rename All";
		    this.btnRenameAll.UseVisualStyleBackColor = true;
		    this.btnRenameAll.Click += new System.EventHandler(this.BtnRenameAllClick);
		    // 
		    // btnCancel
		    // 
		    this.btnCancel.Location = new System.Drawing.Point(329, 121);
		    this.btnCancel.Name = "btnCancel";
		    this.btnCancel.Size = new System.Drawing.Size(75, 23);
		    this.btnCancel.TabIndex = 5;
		    this.btnCancel.Text = "Cancel";
		    this.btnCancel.UseVisualStyleBackColor = true;
		    this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
		    // 
		    // pictureBox1
		    // 
		    this.pictureBox1.Image = global::Tormera.Devices.DataCollectionGui.Properties.Resources.about;
		    this.pictureBox1.InitialImage = null;
		    this.pictureBox1.Location = new System.Drawing.Point(12, 25);
		    this.pictureBox1.Name = "pictureBox1";
		    this.pictureBox1.Size = new System.Drawing.Size(68, 77);
		    this.pictureBox1.TabIndex = 6;
		    this.pictureBox1.TabStop = false;
		    // 
		    // DevicePromptFileSaveDialog
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.ClientSize = new System.Drawing.Size(410, 148);
		    this.Controls.Add(this.pictureBox1);
		    this.Controls.Add(this.btnCancel);
		    this.Controls.Add(this.btnRenameAll);
		    this.Controls.Add(this.btnRename);
		    this.Controls.Add(this.btnOverwriteAll);
		    this.Controls.Add(this.lblMessage);
		    this.Controls.Add(this.btnOverwrite);
		    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		    this.MaximizeBox = false;
		    this.MinimizeBox = false;
		    this.Name = "DevicePromptFileSaveDialog";
		    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		    this.Text = "Device File Save Option";
		    this.Load += new System.EventHandler(this.DevicePromptFileSaveDialogLoad);
		    ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
		    this.ResumeLayout(false);
		    this.PerformLayout();

        }

        #endregion

        public void Reset()
        {
            _returnedOption = DevicePromptFileSaveDialogFlag.None;
        }

        private System.Windows.Forms.Button btnOverwrite;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnOverwriteAll;
        private System.Windows.Forms.Button btnRename;
        private System.Windows.Forms.Button btnRenameAll;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
