namespace Tmg
{
	partial class ExportOptionsView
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelRootFolder = new System.Windows.Forms.Label();
			this.labelNewFolderEvery = new System.Windows.Forms.Label();
			this.comboBoxTimePeriod = new System.Windows.Forms.ComboBox();
			this.exportFolderRootBrowse = new Tormera.Common.Gui.TextFolderWithBrowse();
			this.revertAndApply = new Tormera.Common.Gui.RevertAndApply();
			this.SuspendLayout();
			// 
			// labelRootFolder
			// 
			this.labelRootFolder.AutoSize = true;
			this.labelRootFolder.Location = new System.Drawing.Point(12, 10);
			this.labelRootFolder.Name = "labelRootFolder";
			this.labelRootFolder.Size = new System.Drawing.Size(270, 13);
			this.labelRootFolder.TabIndex = 0;
			this.labelRootFolder.Text = "When generating TMG export data, place it in the folder";
			// 
			// labelNewFolderEvery
			// 
			this.labelNewFolderEvery.AutoSize = true;
			this.labelNewFolderEvery.Location = new System.Drawing.Point(12, 59);
			this.labelNewFolderEvery.MinimumSize = new System.Drawing.Size(146, 14);
			this.labelNewFolderEvery.Name = "labelNewFolderEvery";
			this.labelNewFolderEvery.Size = new System.Drawing.Size(146, 14);
			this.labelNewFolderEvery.TabIndex = 2;
			this.labelNewFolderEvery.Text = "creating a sub-folder for each";
			// 
			// comboBoxTimePeriod
			// 
			this.comboBoxTimePeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxTimePeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTimePeriod.FormattingEnabled = true;
			this.comboBoxTimePeriod.Location = new System.Drawing.Point(222, 56);
			this.comboBoxTimePeriod.Name = "comboBoxTimePeriod";
			this.comboBoxTimePeriod.Size = new System.Drawing.Size(223, 21);
			this.comboBoxTimePeriod.TabIndex = 4;
			// 
			// exportFolderRootBrowse
			// 
			this.exportFolderRootBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.exportFolderRootBrowse.Location = new System.Drawing.Point(15, 26);
			this.exportFolderRootBrowse.Name = "exportFolderRootBrowse";
			this.exportFolderRootBrowse.Size = new System.Drawing.Size(430, 30);
			this.exportFolderRootBrowse.TabIndex = 1;
			// 
			// revertAndApply
			// 
			this.revertAndApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.revertAndApply.AutoSize = true;
			this.revertAndApply.EnableCondition = null;
			this.revertAndApply.Location = new System.Drawing.Point(273, 318);
			this.revertAndApply.Name = "revertAndApply";
			this.revertAndApply.Size = new System.Drawing.Size(172, 30);
			this.revertAndApply.TabIndex = 5;
			// 
			// ExportOptionsView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.revertAndApply);
			this.Controls.Add(this.comboBoxTimePeriod);
			this.Controls.Add(this.labelNewFolderEvery);
			this.Controls.Add(this.exportFolderRootBrowse);
			this.Controls.Add(this.labelRootFolder);
			this.MinimumSize = new System.Drawing.Size(385, 85);
			this.Name = "ExportOptionsView";
			this.Size = new System.Drawing.Size(448, 351);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelRootFolder;
		private Tormera.Common.Gui.TextFolderWithBrowse exportFolderRootBrowse;
		private System.Windows.Forms.Label labelNewFolderEvery;
		private System.Windows.Forms.ComboBox comboBoxTimePeriod;
		private Tormera.Common.Gui.RevertAndApply revertAndApply;
	}
}
