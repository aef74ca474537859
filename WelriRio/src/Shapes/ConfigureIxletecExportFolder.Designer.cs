namespace Tormera.WelriRio.Shapes
{
	using System.ComponentModel;
	using System.Windows.Forms;

	public partial class ConfigureIxletecExportFolder
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
			this.textFolderWithBrowse1 = new global::Tormera.Common.Gui.TextFolderWithBrowse();
			this.labelInfo = new global::System.Windows.Forms.Label();
			this.buttonOK = new global::System.Windows.Forms.Button();
			this.buttonCancel = new global::System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// textFolderWithBrowse1
			// 
			this.textFolderWithBrowse1.Location = new global::System.Drawing.Point(1, 30);
			this.textFolderWithBrowse1.Name = "textFolderWithBrowse1";
			this.textFolderWithBrowse1.Size = new global::System.Drawing.Size(359, 30);
			this.textFolderWithBrowse1.TabIndex = 1;
			// 
			// labelInfo
			// 
			this.labelInfo.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.labelInfo.Location = new global::System.Drawing.Point(1, 9);
			this.labelInfo.Name = "labelInfo";
			this.labelInfo.Size = new global::System.Drawing.Size(359, 23);
			this.labelInfo.TabIndex = 0;
			this.labelInfo.Text = "Select the folder where you want the WelriRio Export files placed.";
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
			this.buttonOK.DialogResult = global::System.Windows.Forms.DialogResult.OK;
			this.buttonOK.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
			this.buttonOK.Location = new global::System.Drawing.Point(285, 66);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new global::System.Drawing.Size(75, 24);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "&OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
			this.buttonCancel.CausesValidation = false;
			this.buttonCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
			this.buttonCancel.Location = new global::System.Drawing.Point(204, 66);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new global::System.Drawing.Size(75, 24);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "&Cancel";
			// 
			// ConfigureIxletecExportFolder
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new global::System.Drawing.Size(362, 94);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.labelInfo);
			this.Controls.Add(this.textFolderWithBrowse1);
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConfigureIxletecExportFolder";
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select export folder";
			this.ResumeLayout(false);
		}
        
		private global::Tormera.Common.Gui.TextFolderWithBrowse textFolderWithBrowse1;
		private global::System.Windows.Forms.Label labelInfo;
		private global::System.Windows.Forms.Button buttonOK;
		private global::System.Windows.Forms.Button buttonCancel;
		#endregion
	}
}
