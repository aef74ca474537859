/*
 * A placeholder control holding one centred label. NavigatedTo puts it in the main area while
 * UpdateTaskGui loads a task, and the task's settings editor replaces it when loading finishes.
 */
using System.Drawing;
using System.Windows.Forms;
using Tormera.Common.Gui;

namespace Tormera.Scheduling.GUI
{
    /// <summary>
    /// This is a placeholder control in the cases where we expect the actual
    /// control may take a relatively significant amount of time to
    /// become available.
    /// </summary>
    public class TaskInitializingControl : UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public TaskInitializingControl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose. The base class then
            // releases the label and the window handle.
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
            this.labelInitializing = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelInitializing
            // 
            this.labelInitializing.Location = new System.Drawing.Point(12, 13);
            this.labelInitializing.Name = "labelInitializing";
            this.labelInitializing.Size = new System.Drawing.Size(467, 366);
            this.labelInitializing.TabIndex = 0;
            this.labelInitializing.Text = "Initializing Settings Interface";
            this.labelInitializing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TaskInitializingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelInitializing);
            this.Name = "TaskInitializingControl";
            this.Size = new System.Drawing.Size(489, 388);
            this.ResumeLayout(false);

        }

        #endregion

        private Label labelInitializing;
    }
}
