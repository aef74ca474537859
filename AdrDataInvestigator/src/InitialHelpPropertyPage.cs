/*
 * A property page with one label that shows help text while no file is loaded; Message replaces
 * that text, and Caption starts as the no-file-loaded resource string.
 */
using System.Drawing;
using System.Windows.Forms;
using Tormera.Common.Gui;
using Tormera.Devices.DataCollection.AdrDataInvestigator.Properties;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator
{
    internal class InitialHelpPropertyPage : PropertyPageBase
    {
        private System.Windows.Forms.Label labelInitialHelp;

        public InitialHelpPropertyPage()
        {
            InitializeComponent();
            Caption = Resources.NoFileLoaded;
        }

        public string Message
        {
            get { return labelInitialHelp.Text; }
            set { labelInitialHelp.Text = value; }
        }

        /// <summary>
        /// Forwards to the base Caption; with neither override nor new, this member hides the base
        /// one.
        /// </summary>
        public string Caption
        {
            get { return base.Caption; }
            set { base.Caption = value; }
        }


        /// <summary>
        /// The label is anchored on all four sides, so it resizes with the page.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelInitialHelp = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelInitialHelp
            // 
            this.labelInitialHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInitialHelp.Location = new System.Drawing.Point(3, 0);
            this.labelInitialHelp.Name = "labelInitialHelp";
            this.labelInitialHelp.Size = new System.Drawing.Size(469, 378);
            this.labelInitialHelp.TabIndex = 0;
            this.labelInitialHelp.Text = global::Tormera.Devices.DataCollection.AdrDataInvestigator.Properties.Resources.InitialHelpPropertyPageNofilesLoaded;
            // 
            // InitialHelpPropertyPage
            // 
            this.Controls.Add(this.labelInitialHelp);
            this.Name = "InitialHelpPropertyPage";
            this.Size = new System.Drawing.Size(475, 378);
            this.ResumeLayout(false);
        }
    }
}
