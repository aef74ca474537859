namespace FileOperationShapes
{
    partial class MergeDataConfigureVirtualSite
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MergeDataConfigureVirtualSite));
            this.groupVirtualSite = new System.Windows.Forms.GroupBox();
            this.numericUpDownArrays = new System.Windows.Forms.NumericUpDown();
            this.labelNumOutputArrays = new System.Windows.Forms.Label();
            this.listSourceSites = new System.Windows.Forms.ListBox();
            this.buttonDeleteSource = new System.Windows.Forms.Button();
            this.buttonNewSource = new System.Windows.Forms.Button();
            this.numericUpDownChannels = new System.Windows.Forms.NumericUpDown();
            this.labelNumOutputChannels = new System.Windows.Forms.Label();
            this.labelStation = new System.Windows.Forms.Label();
            this.labelSite = new System.Windows.Forms.Label();
            this.textSite = new System.Windows.Forms.TextBox();
            this.textStation = new System.Windows.Forms.TextBox();
            this.groupSourceSite = new System.Windows.Forms.GroupBox();
            this.dataGridArrayMapping = new System.Windows.Forms.DataGridView();
            this.numericUpDownSourceArrays = new System.Windows.Forms.NumericUpDown();
            this.labelNumArraysInSource = new System.Windows.Forms.Label();
            this.numericUpDownSourceChannels = new System.Windows.Forms.NumericUpDown();
            this.labelNumChannelsInSource = new System.Windows.Forms.Label();
            this.dataGridChannelMapping = new System.Windows.Forms.DataGridView();
            this.labelSourceStationId = new System.Windows.Forms.Label();
            this.labelSourceSiteId = new System.Windows.Forms.Label();
            this.textSourceSite = new System.Windows.Forms.TextBox();
            this.textSourceStation = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupVirtualSite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownArrays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownChannels)).BeginInit();
            this.groupSourceSite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridArrayMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSourceArrays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSourceChannels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridChannelMapping)).BeginInit();
            this.SuspendLayout();
            //
            // groupVirtualSite
            //
            resources.ApplyResources(this.groupVirtualSite, "groupVirtualSite");
            this.groupVirtualSite.Controls.Add(this.numericUpDownArrays);
            this.groupVirtualSite.Controls.Add(this.labelNumOutputArrays);
            this.groupVirtualSite.Controls.Add(this.listSourceSites);
            this.groupVirtualSite.Controls.Add(this.buttonDeleteSource);
            this.groupVirtualSite.Controls.Add(this.buttonNewSource);
            this.groupVirtualSite.Controls.Add(this.numericUpDownChannels);
            this.groupVirtualSite.Controls.Add(this.labelNumOutputChannels);
            this.groupVirtualSite.Controls.Add(this.labelStation);
            this.groupVirtualSite.Controls.Add(this.labelSite);
            this.groupVirtualSite.Controls.Add(this.textSite);
            this.groupVirtualSite.Controls.Add(this.textStation);
            this.groupVirtualSite.Name = "groupVirtualSite";
            this.groupVirtualSite.TabStop = false;
            this.toolTip.SetToolTip(this.groupVirtualSite, resources.GetString("groupVirtualSite.ToolTip"));
            //
            // numericUpDownArrays
            //
            resources.ApplyResources(this.numericUpDownArrays, "numericUpDownArrays");
            this.numericUpDownArrays.Name = "numericUpDownArrays";
            this.toolTip.SetToolTip(this.numericUpDownArrays, resources.GetString("numericUpDownArrays.ToolTip"));
            this.numericUpDownArrays.Validated += new System.EventHandler(this.numericUpDownArrays_Validated);
            //
            // labelNumOutputArrays
            //
            resources.ApplyResources(this.labelNumOutputArrays, "labelNumOutputArrays");
            this.labelNumOutputArrays.Name = "labelNumOutputArrays";
            this.toolTip.SetToolTip(this.labelNumOutputArrays, resources.GetString("labelNumOutputArrays.ToolTip"));
            //
            // listSourceSites
            //
            resources.ApplyResources(this.listSourceSites, "listSourceSites");
            this.listSourceSites.Name = "listSourceSites";
            this.toolTip.SetToolTip(this.listSourceSites, resources.GetString("listSourceSites.ToolTip"));
            this.listSourceSites.DataSourceChanged += new System.EventHandler(this.listSourceSites_DataSourceChanged);
            //
            // buttonDeleteSource
            //
            resources.ApplyResources(this.buttonDeleteSource, "buttonDeleteSource");
            this.buttonDeleteSource.Name = "buttonDeleteSource";
            this.toolTip.SetToolTip(this.buttonDeleteSource, resources.GetString("buttonDeleteSource.ToolTip"));
            this.buttonDeleteSource.Click += new System.EventHandler(this.buttonDeleteSource_Click);
            //
            // buttonNewSource
            //
            resources.ApplyResources(this.buttonNewSource, "buttonNewSource");
            this.buttonNewSource.Name = "buttonNewSource";
            this.toolTip.SetToolTip(this.buttonNewSource, resources.GetString("buttonNewSource.ToolTip"));
            this.buttonNewSource.Click += new System.EventHandler(this.buttonNewSource_Click);
            //
            // numericUpDownChannels
            //
            resources.ApplyResources(this.numericUpDownChannels, "numericUpDownChannels");
            this.numericUpDownChannels.Name = "numericUpDownChannels";
            this.toolTip.SetToolTip(this.numericUpDownChannels, resources.GetString("numericUpDownChannels.ToolTip"));
            this.numericUpDownChannels.Validated += new System.EventHandler(this.numericUpDownChannels_Validated);
            //
            // labelNumOutputChannels
            //
            resources.ApplyResources(this.labelNumOutputChannels, "labelNumOutputChannels");
            this.labelNumOutputChannels.Name = "labelNumOutputChannels";
            this.toolTip.SetToolTip(this.labelNumOutputChannels, resources.GetString("labelNumOutputChannels.ToolTip"));
            //
            // labelStation
            //
            resources.ApplyResources(this.labelStation, "labelStation");
            this.labelStation.Name = "labelStation";
            this.toolTip.SetToolTip(this.labelStation, resources.GetString("labelStation.ToolTip"));
            //
            // labelSite
            //
            resources.ApplyResources(this.labelSite, "labelSite");
            this.labelSite.Name = "labelSite";
            this.toolTip.SetToolTip(this.labelSite, resources.GetString("labelSite.ToolTip"));
            //
            // textSite
            //
            resources.ApplyResources(this.textSite, "textSite");
            this.textSite.Name = "textSite";
            this.toolTip.SetToolTip(this.textSite, resources.GetString("textSite.ToolTip"));
            //
            // textStation
            //
            resources.ApplyResources(this.textStation, "textStation");
            this.textStation.Name = "textStation";
            this.toolTip.SetToolTip(this.textStation, resources.GetString("textStation.ToolTip"));
            //
            // groupSourceSite
            //
            resources.ApplyResources(this.groupSourceSite, "groupSourceSite");
            this.groupSourceSite.Controls.Add(this.dataGridArrayMapping);
            this.groupSourceSite.Controls.Add(this.numericUpDownSourceArrays);
            this.groupSourceSite.Controls.Add(this.labelNumArraysInSource);
            this.groupSourceSite.Controls.Add(this.numericUpDownSourceChannels);
            this.groupSourceSite.Controls.Add(this.labelNumChannelsInSource);
            this.groupSourceSite.Controls.Add(this.dataGridChannelMapping);
            this.groupSourceSite.Controls.Add(this.labelSourceStationId);
            this.groupSourceSite.Controls.Add(this.labelSourceSiteId);
            this.groupSourceSite.Controls.Add(this.textSourceSite);
            this.groupSourceSite.Controls.Add(this.textSourceStation);
            this.groupSourceSite.Name = "groupSourceSite";
            this.groupSourceSite.TabStop = false;
            this.toolTip.SetToolTip(this.groupSourceSite, resources.GetString("groupSourceSite.ToolTip"));
            //
            // dataGridArrayMapping
            //
            resources.ApplyResources(this.dataGridArrayMapping, "dataGridArrayMapping");
            this.dataGridArrayMapping.AllowUserToAddRows = false;
            this.dataGridArrayMapping.AllowUserToDeleteRows = false;
            this.dataGridArrayMapping.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridArrayMapping.Name = "dataGridArrayMapping";
            this.dataGridArrayMapping.RowHeadersVisible = false;
            this.toolTip.SetToolTip(this.dataGridArrayMapping, resources.GetString("dataGridArrayMapping.ToolTip"));
            this.dataGridArrayMapping.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGrid_DataError);
            //
            // numericUpDownSourceArrays
            //
            resources.ApplyResources(this.numericUpDownSourceArrays, "numericUpDownSourceArrays");
            this.numericUpDownSourceArrays.Name = "numericUpDownSourceArrays";
            this.toolTip.SetToolTip(this.numericUpDownSourceArrays, resources.GetString("numericUpDownSourceArrays.ToolTip"));
            this.numericUpDownSourceArrays.Validated += new System.EventHandler(this.numericUpDownSourceArrays_Validated);
            //
            // labelNumArraysInSource
            //
            resources.ApplyResources(this.labelNumArraysInSource, "labelNumArraysInSource");
            this.labelNumArraysInSource.Name = "labelNumArraysInSource";
            this.toolTip.SetToolTip(this.labelNumArraysInSource, resources.GetString("labelNumArraysInSource.ToolTip"));
            //
            // numericUpDownSourceChannels
            //
            resources.ApplyResources(this.numericUpDownSourceChannels, "numericUpDownSourceChannels");
            this.numericUpDownSourceChannels.Name = "numericUpDownSourceChannels";
            this.toolTip.SetToolTip(this.numericUpDownSourceChannels, resources.GetString("numericUpDownSourceChannels.ToolTip"));
            this.numericUpDownSourceChannels.ValueChanged += new System.EventHandler(this.numericUpDownSourceChannels_ValueChanged);
            this.numericUpDownSourceChannels.Validated += new System.EventHandler(this.numericUpDownSourceChannels_Validated);
            //
            // labelNumChannelsInSource
            //
            resources.ApplyResources(this.labelNumChannelsInSource, "labelNumChannelsInSource");
            this.labelNumChannelsInSource.Name = "labelNumChannelsInSource";
            this.toolTip.SetToolTip(this.labelNumChannelsInSource, resources.GetString("labelNumChannelsInSource.ToolTip"));
            //
            // dataGridChannelMapping
            //
            resources.ApplyResources(this.dataGridChannelMapping, "dataGridChannelMapping");
            this.dataGridChannelMapping.AllowUserToAddRows = false;
            this.dataGridChannelMapping.AllowUserToDeleteRows = false;
            this.dataGridChannelMapping.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridChannelMapping.Name = "dataGridChannelMapping";
            this.dataGridChannelMapping.RowHeadersVisible = false;
            this.toolTip.SetToolTip(this.dataGridChannelMapping, resources.GetString("dataGridChannelMapping.ToolTip"));
            this.dataGridChannelMapping.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGrid_DataError);
            //
            // labelSourceStationId
            //
            resources.ApplyResources(this.labelSourceStationId, "labelSourceStationId");
            this.labelSourceStationId.Name = "labelSourceStationId";
            this.toolTip.SetToolTip(this.labelSourceStationId, resources.GetString("labelSourceStationId.ToolTip"));
            //
            // labelSourceSiteId
            //
            resources.ApplyResources(this.labelSourceSiteId, "labelSourceSiteId");
            this.labelSourceSiteId.Name = "labelSourceSiteId";
            this.toolTip.SetToolTip(this.labelSourceSiteId, resources.GetString("labelSourceSiteId.ToolTip"));
            //
            // textSourceSite
            //
            resources.ApplyResources(this.textSourceSite, "textSourceSite");
            this.textSourceSite.Name = "textSourceSite";
            this.toolTip.SetToolTip(this.textSourceSite, resources.GetString("textSourceSite.ToolTip"));
            //
            // textSourceStation
            //
            resources.ApplyResources(this.textSourceStation, "textSourceStation");
            this.textSourceStation.Name = "textSourceStation";
            this.toolTip.SetToolTip(this.textSourceStation, resources.GetString("textSourceStation.ToolTip"));
            //
            // buttonOK
            //
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            this.toolTip.SetToolTip(this.buttonOK, resources.GetString("buttonOK.ToolTip"));
            //
            // buttonCancel
            //
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.CausesValidation = false;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.toolTip.SetToolTip(this.buttonCancel, resources.GetString("buttonCancel.ToolTip"));
            //
            // MergeDataConfigureVirtualSite
            //
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupSourceSite);
            this.Controls.Add(this.groupVirtualSite);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "MergeDataConfigureVirtualSite";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.groupVirtualSite.ResumeLayout(false);
            this.groupVirtualSite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownArrays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownChannels)).EndInit();
            this.groupSourceSite.ResumeLayout(false);
            this.groupSourceSite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridArrayMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSourceArrays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSourceChannels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridChannelMapping)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
