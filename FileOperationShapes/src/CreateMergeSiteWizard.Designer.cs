using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using Tormera.Common.Gui.Wizard;
using Telnetix.Device.DataCollection;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace FileOperationShapes
{
    public class CreateMergeSiteWizard : Form
    {
        private Wizard CreateMergeSite;
        private WizardPage SelectBinnedDataFile;
        private WizardPage AppendAnotherFile;
        private WizardPage SetMergeOptions;
        private WizardPage Verify;
        private OpenFileDialog openFileDialog;
        private WizardPage Introduction;
        private RadioButton radioGenerateManually;
        private RadioButton radioGenerateFromSourceFiles;
        private Label label1;
        private Label labelSelectFile;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox textSite;
        private TextBox textStation;
        private RadioButton radioAllSourceSitesAdded;
        private RadioButton radioAdditionalSourceSite;
        private Button button1;
        private TextBox textFileName;
        private Label label6;
        private Label labelVirtualSiteDetails;
        private readonly VirtualSite newSite = new VirtualSite();
        private readonly ILog logger = LogManager.GetLogger(typeof(CreateMergeSiteWizard));
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public CreateMergeSiteWizard()
        {
            InitializeComponent();

            textSite.DataBindings.Add("Text", newSite, "SiteId");
            textStation.DataBindings.Add("Text", newSite, "StationNumber");

            CreateMergeSite.Page = CreateMergeSite.Pages[0];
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

        private void Introduction_CloseFromNext(object sender, PageEventArgs e)
        {
            if (radioGenerateManually.Checked)
                e.Page = SetMergeOptions;
        }

        private void AppendAnotherFile_CloseFromNext(object sender, PageEventArgs e)
        {
            if (radioAdditionalSourceSite.Checked)
                e.Page = SelectBinnedDataFile;
        }

        private void SetMergeOptions_CloseFromBack(object sender, PageEventArgs e)
        {
            if (radioGenerateManually.Checked)
                e.Page = Introduction;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            var result = openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
                textFileName.Text = openFileDialog.FileName;
        }

        private void SelectBinnedDataFile_CloseFromNext(object sender, PageEventArgs e)
        {
            try
            {
                var stream = new System.IO.FileStream(textFileName.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read);

                var binnedData = new AdrBinnedDataFile(stream);

                newSite.AppendSourceSite(SourceSite.CreateFromFile(binnedData));
            }
            catch (Exception ex)
            {
                logger.Debug("Caught exception adding binned data file.", ex);
                MessageBox.Show(Properties.Resources.MessageExceptionAddingBinnedDataFile, Properties.Resources.InvalidOrIncompatibleFile,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Page = SelectBinnedDataFile;
            }
        }

        private void SetMergeOptions_CloseFromNext(object sender, PageEventArgs e)
        {
            var detailString = new System.Text.StringBuilder();

            detailString.AppendFormat(System.Globalization.CultureInfo.CurrentCulture, Properties.Resources.SiteDetails + "\n",
                newSite.SiteId, newSite.StationNumber);
            foreach (var site in newSite.SourceSites)
            {
                detailString.AppendFormat(System.Globalization.CultureInfo.CurrentCulture,
                    "    " + Properties.Resources.SiteDetail + "\n", site.SiteId, site.StationNumber);
            }
            labelVirtualSiteDetails.Text = detailString.ToString();
        }

        private void SelectBinnedDataFile_CloseFromBack(object sender, PageEventArgs e)
        {
            if (newSite.SourceSites.Count > 0)
                newSite.SourceSites.RemoveAt(newSite.SourceSites.Count - 1);

            if (newSite.SourceSites.Count > 0)
                e.Page = AppendAnotherFile;
        }

        public VirtualSite NewSite => newSite;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateMergeSiteWizard));
            this.CreateMergeSite = new Tormera.Common.Gui.Wizard.Wizard();
            this.Introduction = new Tormera.Common.Gui.Wizard.WizardPage();
            this.radioGenerateManually = new System.Windows.Forms.RadioButton();
            this.radioGenerateFromSourceFiles = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.Verify = new Tormera.Common.Gui.Wizard.WizardPage();
            this.labelVirtualSiteDetails = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SetMergeOptions = new Tormera.Common.Gui.Wizard.WizardPage();
            this.textStation = new System.Windows.Forms.TextBox();
            this.textSite = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.AppendAnotherFile = new Tormera.Common.Gui.Wizard.WizardPage();
            this.radioAllSourceSitesAdded = new System.Windows.Forms.RadioButton();
            this.radioAdditionalSourceSite = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.SelectBinnedDataFile = new Tormera.Common.Gui.Wizard.WizardPage();
            this.button1 = new System.Windows.Forms.Button();
            this.textFileName = new System.Windows.Forms.TextBox();
            this.labelSelectFile = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.CreateMergeSite.SuspendLayout();
            this.Introduction.SuspendLayout();
            this.Verify.SuspendLayout();
            this.SetMergeOptions.SuspendLayout();
            this.AppendAnotherFile.SuspendLayout();
            this.SelectBinnedDataFile.SuspendLayout();
            this.SuspendLayout();
            //
            // CreateMergeSite
            //
            resources.ApplyResources(this.CreateMergeSite, "CreateMergeSite");
            this.CreateMergeSite.Controls.Add(this.Introduction);
            this.CreateMergeSite.Controls.Add(this.Verify);
            this.CreateMergeSite.Controls.Add(this.SetMergeOptions);
            this.CreateMergeSite.Controls.Add(this.AppendAnotherFile);
            this.CreateMergeSite.Controls.Add(this.SelectBinnedDataFile);
            this.CreateMergeSite.Name = "CreateMergeSite";
            this.CreateMergeSite.Page = this.Introduction;
            this.CreateMergeSite.Pages.AddRange(new Tormera.Common.Gui.Wizard.WizardPage[] {
            this.Introduction,
            this.SelectBinnedDataFile,
            this.AppendAnotherFile,
            this.SetMergeOptions,
            this.Verify});
            //
            // Introduction
            //
            resources.ApplyResources(this.Introduction, "Introduction");
            this.Introduction.Controls.Add(this.radioGenerateManually);
            this.Introduction.Controls.Add(this.radioGenerateFromSourceFiles);
            this.Introduction.Controls.Add(this.label1);
            this.Introduction.IsFinishPage = false;
            this.Introduction.Name = "Introduction";
            this.Introduction.CloseFromNext += new Tormera.Common.Gui.Wizard.PageEventHandler(this.Introduction_CloseFromNext);
            //
            // radioGenerateManually
            //
            resources.ApplyResources(this.radioGenerateManually, "radioGenerateManually");
            this.radioGenerateManually.Name = "radioGenerateManually";
            //
            // radioGenerateFromSourceFiles
            //
            resources.ApplyResources(this.radioGenerateFromSourceFiles, "radioGenerateFromSourceFiles");
            this.radioGenerateFromSourceFiles.Checked = true;
            this.radioGenerateFromSourceFiles.Name = "radioGenerateFromSourceFiles";
            this.radioGenerateFromSourceFiles.TabStop = true;
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            //
            // Verify
            //
            resources.ApplyResources(this.Verify, "Verify");
            this.Verify.Controls.Add(this.labelVirtualSiteDetails);
            this.Verify.Controls.Add(this.label6);
            this.Verify.IsFinishPage = true;
            this.Verify.Name = "Verify";
            //
            // labelVirtualSiteDetails
            //
            resources.ApplyResources(this.labelVirtualSiteDetails, "labelVirtualSiteDetails");
            this.labelVirtualSiteDetails.Name = "labelVirtualSiteDetails";
            //
            // label6
            //
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            //
            // SetMergeOptions
            //
            resources.ApplyResources(this.SetMergeOptions, "SetMergeOptions");
            this.SetMergeOptions.Controls.Add(this.textStation);
            this.SetMergeOptions.Controls.Add(this.textSite);
            this.SetMergeOptions.Controls.Add(this.label5);
            this.SetMergeOptions.Controls.Add(this.label4);
            this.SetMergeOptions.Controls.Add(this.label3);
            this.SetMergeOptions.IsFinishPage = false;
            this.SetMergeOptions.Name = "SetMergeOptions";
            this.SetMergeOptions.CloseFromBack += new Tormera.Common.Gui.Wizard.PageEventHandler(this.SetMergeOptions_CloseFromBack);
            this.SetMergeOptions.CloseFromNext += new Tormera.Common.Gui.Wizard.PageEventHandler(this.SetMergeOptions_CloseFromNext);
            //
            // textStation
            //
            resources.ApplyResources(this.textStation, "textStation");
            this.textStation.Name = "textStation";
            //
            // textSite
            //
            resources.ApplyResources(this.textSite, "textSite");
            this.textSite.Name = "textSite";
            //
            // label5
            //
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            //
            // label4
            //
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            //
            // label3
            //
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            //
            // AppendAnotherFile
            //
            resources.ApplyResources(this.AppendAnotherFile, "AppendAnotherFile");
            this.AppendAnotherFile.Controls.Add(this.radioAllSourceSitesAdded);
            this.AppendAnotherFile.Controls.Add(this.radioAdditionalSourceSite);
            this.AppendAnotherFile.Controls.Add(this.label2);
            this.AppendAnotherFile.IsFinishPage = false;
            this.AppendAnotherFile.Name = "AppendAnotherFile";
            this.AppendAnotherFile.CloseFromNext += new Tormera.Common.Gui.Wizard.PageEventHandler(this.AppendAnotherFile_CloseFromNext);
            //
            // radioAllSourceSitesAdded
            //
            resources.ApplyResources(this.radioAllSourceSitesAdded, "radioAllSourceSitesAdded");
            this.radioAllSourceSitesAdded.Name = "radioAllSourceSitesAdded";
            //
            // radioAdditionalSourceSite
            //
            resources.ApplyResources(this.radioAdditionalSourceSite, "radioAdditionalSourceSite");
            this.radioAdditionalSourceSite.Checked = true;
            this.radioAdditionalSourceSite.Name = "radioAdditionalSourceSite";
            this.radioAdditionalSourceSite.TabStop = true;
            //
            // label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            //
            // SelectBinnedDataFile
            //
            resources.ApplyResources(this.SelectBinnedDataFile, "SelectBinnedDataFile");
            this.SelectBinnedDataFile.Controls.Add(this.button1);
            this.SelectBinnedDataFile.Controls.Add(this.textFileName);
            this.SelectBinnedDataFile.Controls.Add(this.labelSelectFile);
            this.SelectBinnedDataFile.IsFinishPage = false;
            this.SelectBinnedDataFile.Name = "SelectBinnedDataFile";
            this.SelectBinnedDataFile.CloseFromBack += new Tormera.Common.Gui.Wizard.PageEventHandler(this.SelectBinnedDataFile_CloseFromBack);
            this.SelectBinnedDataFile.CloseFromNext += new Tormera.Common.Gui.Wizard.PageEventHandler(this.SelectBinnedDataFile_CloseFromNext);
            //
            // button1
            //
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            //
            // textFileName
            //
            resources.ApplyResources(this.textFileName, "textFileName");
            this.textFileName.Name = "textFileName";
            //
            // labelSelectFile
            //
            resources.ApplyResources(this.labelSelectFile, "labelSelectFile");
            this.labelSelectFile.Name = "labelSelectFile";
            //
            // openFileDialog
            //
            this.openFileDialog.DefaultExt = "bin";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            this.openFileDialog.ReadOnlyChecked = true;
            //
            // CreateMergeSiteWizard
            //
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.CreateMergeSite);
            this.Name = "CreateMergeSiteWizard";
            this.CreateMergeSite.ResumeLayout(false);
            this.Introduction.ResumeLayout(false);
            this.Verify.ResumeLayout(false);
            this.SetMergeOptions.ResumeLayout(false);
            this.SetMergeOptions.PerformLayout();
            this.AppendAnotherFile.ResumeLayout(false);
            this.SelectBinnedDataFile.ResumeLayout(false);
            this.SelectBinnedDataFile.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
