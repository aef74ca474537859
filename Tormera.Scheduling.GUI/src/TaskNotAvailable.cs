/*
 * A user control that shows a single message. ShowControlForTask displays it when no task is
 * available to edit, and the label is anchored on all sides so it resizes with the main area.
 */
using System.Windows.Forms;

namespace Tormera.Scheduling.GUI
{
    public class TaskNotAvailable : UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskNotAvailable"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public TaskNotAvailable(string message)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // The text is set after InitializeComponent because the label does not exist until
            // that call creates it.
            this.labelInfo.Text = message;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, and the base class
            // then releases the label and the window handle.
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
            this.labelInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.labelInfo.Location = new System.Drawing.Point(5, 5);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(374, 348);
            this.labelInfo.TabIndex = 0;
            // 
            // TaskNotAvailable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelInfo);
            this.Name = "TaskNotAvailable";
            this.Size = new System.Drawing.Size(384, 365);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelInfo;
    }
}
