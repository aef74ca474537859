/*
 * Shows a binned data file's text on a property page: setting PropertyObject clears the multiline
 * box, then, for an AdrBinnedDataFile, writes its ToString output into memory and decodes those
 * bytes as UTF-8 into the box. Any other value, null included, leaves the box empty. The box is
 * anchored on all sides, so it resizes with the page.
 */
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Common.Gui;
using Tormera.Devices.DataCollection.AdrDataInvestigator.Properties;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator
{
    /// <summary>
    /// Shows the contents of a binned data file as text.
    /// </summary>
    public class BinnedDataFileTextInterface : PropertyPageBase
    {
        /// <summary>
        /// Null unless the last value assigned was an AdrBinnedDataFile, so the getter returns
        /// either that file or null.
        /// </summary>
        private AdrBinnedDataFile myDataFile;
        private System.Windows.Forms.TextBox text_file_list;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public BinnedDataFileTextInterface()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            base.Caption = Resources.DataText;
        }

        public override object PropertyObject
        {
            get
            {
                return myDataFile;
            }
            set
            {
                // Clearing first means a rejected value leaves no stale text from the previous
                // file.
                ClearText();

                myDataFile = value as AdrBinnedDataFile;
                if (myDataFile != null)
                {
                    MemoryStream stream = new MemoryStream();
                    StreamWriter writer = new StreamWriter(stream);

                    writer.Write(myDataFile.ToString());                   
                    // Flush moves the writer's buffered characters into the stream; without it,
                    // ToArray could return too few bytes.
                    writer.Flush();
                    // StreamWriter writes UTF-8 without a byte-order mark by default, so this
                    // decoding gives back the written string.
                    string txt = System.Text.Encoding.UTF8.GetString(stream.ToArray(), 0, (int)stream.Length);

                    text_file_list.Text = txt;
                }
            }
        }
        private void ClearText()
        {
            text_file_list.Text = "";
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

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.text_file_list = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // text_file_list
            // 
            this.text_file_list.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.text_file_list.Location = new System.Drawing.Point(0, 0);
            this.text_file_list.Multiline = true;
            this.text_file_list.Name = "text_file_list";
            this.text_file_list.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.text_file_list.Size = new System.Drawing.Size(690, 248);
            this.text_file_list.TabIndex = 0;
            // 
            // BinnedDataFileTextInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.text_file_list);
            this.Name = "BinnedDataFileTextInterface";
            this.Size = new System.Drawing.Size(690, 248);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
