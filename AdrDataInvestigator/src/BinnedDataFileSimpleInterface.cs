/*
 * Shows a binned data file on a property page: its site and station IDs appear in two text boxes
 * bound to the file, and a text summary appears in a label. Assigning PropertyObject drops the old
 * bindings, rebinds only when the value is an AdrBinnedDataFile, then rebuilds the summary.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;

using ADR = Tormera.Devices.DataCollection.ADR;

using Tormera.Common.Gui;
using Tormera.Devices.DataCollection.ADR.Binned;

using Resources = Tormera.Devices.DataCollection.AdrDataInvestigator.Properties.Resources;


#endregion

namespace Tormera.Devices.DataCollection.AdrDataInvestigator
{
    public class BinnedDataFileSimpleInterface : PropertyPageBase
    {
        private ADR.Binned.AdrBinnedDataFile myDataFile = null;

        private readonly System.ComponentModel.Container components = null;
        private Label labelSite;
        private TextBox textSite;
        private Label labelStation;
        private TextBox textStation;
        private Label labelStudySummary;


        public BinnedDataFileSimpleInterface()
        {
            InitializeComponent();
            Caption = Resources.Summary;
        }

        /// <summary>
        /// Refactor to use a proper Model-View-Controller pattern, and pass specific items.
        /// </summary>
        [System.Obsolete("Refactor to use a proper Model-View-Controller pattern, and pass specific items.")]
        public override object PropertyObject
        {
            get => myDataFile;
            set
            {
                // Old bindings must go first, or the text boxes keep writing into the previously
                // shown file, and adding a second Text binding to the same box would throw.
                ClearDataBindings();
                // A value of any other type becomes null here, so both boxes stay unbound.
                myDataFile = value as ADR.Binned.AdrBinnedDataFile;
                if (myDataFile != null)
                {
                    // By default edits made in the box are written back to the file's property
                    // when the control validates.
                    textSite.DataBindings.Add("Text", myDataFile, "SiteID");
                    textStation.DataBindings.Add("Text", myDataFile, "StationID");
                }

                // This runs even when myDataFile is null, so the label is rebuilt on every
                // assignment.
                BinnedDataTextSummary sum = new BinnedDataTextSummary(myDataFile);
                labelStudySummary.Text = sum.ToString();
            }
        }

        private void ClearDataBindings()
        {
            textSite.DataBindings.Clear();
            textStation.DataBindings.Clear();
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing is false when called from a finalizer, and then only the base class cleans
            // up.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            textSite = new TextBox();
            labelSite = new Label();
            labelStation = new Label();
            textStation = new TextBox();
            labelStudySummary = new Label();
            SuspendLayout();
            // 
            // textSite
            // 
            textSite.Location = new System.Drawing.Point(88, 8);
            textSite.MaxLength = 12;
            textSite.Name = "textSite";
            textSite.Size = new System.Drawing.Size(88, 20);
            textSite.TabIndex = 1;
            textSite.Text = "textBox1";
            // 
            // labelSite
            // 
            labelSite.Location = new System.Drawing.Point(8, 8);
            labelSite.Name = "labelSite";
            labelSite.Size = new System.Drawing.Size(80, 16);
            labelSite.TabIndex = 0;
            labelSite.Text = Resources.Site;
            // 
            // labelStation
            // 
            labelStation.Location = new System.Drawing.Point(192, 8);
            labelStation.Name = "labelStation";
            labelStation.Size = new System.Drawing.Size(80, 16);
            labelStation.TabIndex = 2;
            labelStation.Text = Resources.Station;
            // 
            // textStation
            // 
            textStation.Location = new System.Drawing.Point(272, 8);
            textStation.MaxLength = 12;
            textStation.Name = "textStation";
            textStation.Size = new System.Drawing.Size(88, 20);
            textStation.TabIndex = 3;
            textStation.Text = "textBox2";
            // 
            // labelStudySummary
            // 
            labelStudySummary.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelStudySummary.Location = new System.Drawing.Point(8, 31);
            labelStudySummary.Name = "labelStudySummary";
            labelStudySummary.Size = new System.Drawing.Size(397, 112);
            labelStudySummary.TabIndex = 4;
            // 
            // BinnedDataFileSimpleInterface
            // 
            Controls.Add(labelStudySummary);
            Controls.Add(textStation);
            Controls.Add(labelStation);
            Controls.Add(labelSite);
            Controls.Add(textSite);
            Name = "BinnedDataFileSimpleInterface";
            Size = new System.Drawing.Size(408, 152);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
