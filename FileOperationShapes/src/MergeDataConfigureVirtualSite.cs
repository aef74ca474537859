/*
 * Lets the user edit a virtual site and its list of source sites through Windows Forms data
 * binding. Setting VirtualSite binds the top panel and makes the site's SourceSites the source
 * list's data source. The list's DataSourceChanged handler then fetches that list's binding
 * manager, and each change of the current item rebinds the source panel and rebuilds both mapping
 * grids. Each grid row is a MappingDetails for one source channel or array; its destination combo
 * takes its choices from a lookup table sized by the output count plus one, and its change event
 * writes the choice back into the source site. Count fields use the default update-on-validation
 * binding, so the Validated handlers run after the new count has reached the bound object.
 */
using System;
using Telnetix.Device.DataCollection;
using System.Windows.Forms;
using Tormera.Core.ExceptionHandling;

namespace FileOperationShapes
{
    public partial class MergeDataConfigureVirtualSite : System.Windows.Forms.Form
    {
        /// <summary>
        /// The site being edited; when null the top panel is disabled and the source panel is
        /// cleared.
        /// </summary>
        private VirtualSite currentVirtualSite;
        /// <summary>
        /// Source site currently selected in the list, taken from the binding manager's current
        /// item; the destination handlers write into it.
        /// </summary>
        private SourceSite currentSourceSite;
        /// <summary>
        /// One row per source channel; element i carries source number i + 1, so the row for
        /// channel 3 sits at index 2.
        /// </summary>
        private MappingDetails[] channelDetails;
        private MappingDetails[] arrayDetails;
        /// <summary>
        /// Combo choices for the output-channel column: Channels + 1 entries holding values -1 up
        /// to Channels - 1, kept between rebuilds while the count is unchanged.
        /// </summary>
        private ValueToTextMapping[] channelToTextMappings;
        private ValueToTextMapping[] arrayToTextMappings;
        private System.Windows.Forms.GroupBox groupVirtualSite;
        private System.Windows.Forms.Label labelStation;
        private System.Windows.Forms.Label labelSite;
        private System.Windows.Forms.TextBox textSite;
        private System.Windows.Forms.TextBox textStation;
        private System.Windows.Forms.Label labelNumOutputChannels;
        private System.Windows.Forms.NumericUpDown numericUpDownChannels;
        private System.Windows.Forms.Button buttonDeleteSource;
        private System.Windows.Forms.Button buttonNewSource;
        private System.Windows.Forms.ListBox listSourceSites;
        private System.Windows.Forms.GroupBox groupSourceSite;
        private System.Windows.Forms.Label labelSourceStationId;
        private System.Windows.Forms.Label labelSourceSiteId;
        private System.Windows.Forms.TextBox textSourceStation;
        private System.Windows.Forms.TextBox textSourceSite;
        /// <summary>
        /// Binding manager for the source list's data source, fetched when that data source is set;
        /// its position selects currentSourceSite.
        /// </summary>
        private System.Windows.Forms.BindingManagerBase sourceSiteBindingManager;
        private System.Windows.Forms.DataGridView dataGridChannelMapping;
        private System.Windows.Forms.NumericUpDown numericUpDownArrays;
        private System.Windows.Forms.Label labelNumOutputArrays;
        private System.Windows.Forms.NumericUpDown numericUpDownSourceArrays;
        private System.Windows.Forms.Label labelNumArraysInSource;
        private System.Windows.Forms.NumericUpDown numericUpDownSourceChannels;
        private System.Windows.Forms.Label labelNumChannelsInSource;
        private System.Windows.Forms.DataGridView dataGridArrayMapping;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ToolTip toolTip;

        public MergeDataConfigureVirtualSite()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Goes through the property so the bindings are made after InitializeComponent has created
        /// the controls.
        /// </summary>
        public MergeDataConfigureVirtualSite(VirtualSite currentVirtualSite)
            : this()
        {
            VirtualSite = currentVirtualSite;
        }
        private void UpdateVirtualSiteBindings()
        {
            if (currentVirtualSite != null)
            {
                groupVirtualSite.Enabled = true;
                // A control property can carry only one binding, and adding a second binding for
                // Text would throw, so the old binding is cleared before binding to the new site.
                textSite.DataBindings.Clear();
                textSite.DataBindings.Add("Text", currentVirtualSite, "SiteId");

                textStation.DataBindings.Clear();
                textStation.DataBindings.Add("Text", currentVirtualSite, "StationNumber");

                numericUpDownChannels.DataBindings.Clear();
                numericUpDownChannels.DataBindings.Add("Value", currentVirtualSite, "Channels");

                numericUpDownArrays.DataBindings.Clear();
                numericUpDownArrays.DataBindings.Add("Value", currentVirtualSite, "Arrays");

                // Assigning the list's data source raises DataSourceChanged, which fetches the
                // binding manager and refreshes the source panel.
                listSourceSites.DataSource = currentVirtualSite.SourceSites;
            }
            else
            {
                groupVirtualSite.Enabled = false;
                // Clearing the data source also raises DataSourceChanged, which clears the source
                // panel.
                listSourceSites.DataSource = null;
                textSite.Text = "";
                textStation.Text = "";
                numericUpDownChannels.Value = 0;
            }
        }
        private void UpdateSourceSiteBindings()
        {
            if (currentVirtualSite != null)
            {
                try
                {
                    // Current throws IndexOutOfRangeException when the list has no current item,
                    // for example after the last source site is removed; that case counts as no
                    // selection.
                    currentSourceSite = sourceSiteBindingManager.Current as SourceSite;
                }
                catch (IndexOutOfRangeException)
                {
                    currentSourceSite = null;
                }
            }
            else
            {
                currentSourceSite = null;
            }
            if (currentSourceSite != null)
            {
                listSourceSites.Enabled = true;
                groupSourceSite.Enabled = true;
                buttonDeleteSource.Enabled = true;
                textSourceSite.DataBindings.Clear();
                textSourceSite.DataBindings.Add("Text", currentSourceSite, "SiteId");

                textSourceStation.DataBindings.Clear();
                textSourceStation.DataBindings.Add("Text", currentSourceSite, "StationNumber");

                numericUpDownSourceChannels.DataBindings.Clear();
                numericUpDownSourceChannels.DataBindings.Add("Value", currentSourceSite, "NumberOfChannels");

                numericUpDownSourceArrays.DataBindings.Clear();
                numericUpDownSourceArrays.DataBindings.Add("Value", currentSourceSite, "NumberOfArrays");

                // Rows are rebuilt only after the up-downs are bound, since both take their counts
                // from the newly selected site.
                UpdateSourceChannelDetails();
                UpdateSourceArrayDetails();
            }
            else
            {
                listSourceSites.Enabled = false;
                listSourceSites.DataSource = null;
                groupSourceSite.Enabled = false;
                buttonDeleteSource.Enabled = false;
                textSourceSite.Text = "";
                textSourceStation.Text = "";
                dataGridChannelMapping.DataSource = null;
                dataGridArrayMapping.DataSource = null;
            }
        }
        private void UpdateSourceChannelDetails()
        {
            // Sizes the rows from the site's channel count; a count of 0 gives an empty array and
            // an empty grid. Each row starts from the site's stored destination and reports edits
            // through ChannelDestinationChanged.
            channelDetails = new MappingDetails[currentSourceSite.NumberOfChannels];
            for (int i = channelDetails.GetLowerBound(0); i <= channelDetails.GetUpperBound(0); i++)
            {
                MappingDetails mappingDetails = new MappingDetails(i + 1, currentSourceSite.DestinationChannel[i], "Channel {0}");
                mappingDetails.OnDestinationChanged += new EventHandler(ChannelDestinationChanged);
                channelDetails[i] = mappingDetails;
            }
            // The channel grid gets its data source inside the column rebuild rather than here.
            UpdateChannelMappingGridStyles();
        }
        private void UpdateSourceArrayDetails()
        {
            arrayDetails = new MappingDetails[currentSourceSite.NumberOfArrays];
            for (int i = arrayDetails.GetLowerBound(0); i <= arrayDetails.GetUpperBound(0); i++)
            {
                MappingDetails mappingDetails = new MappingDetails(i + 1, currentSourceSite.DestinationArray[i], "Array {0}");
                mappingDetails.OnDestinationChanged += new EventHandler(ArrayDestinationChanged);
                arrayDetails[i] = mappingDetails;
            }
            dataGridArrayMapping.DataSource = arrayDetails;
            UpdateArrayMappingGridStyles();
        }
        private void UpdateChannelMappingGridStyles()
        {
            // The grid is hidden and unbound while its columns are replaced, then rebound and
            // shown at the end.
            dataGridChannelMapping.Visible = false;
            dataGridChannelMapping.DataSource = null;
            // The lookup must exist before the combo column takes it as its data source.
            GenerateSourceChannelMappingLookup();
            dataGridChannelMapping.Columns.Clear();
            // Columns bind by DataPropertyName to MappingDetails properties: read-only label text,
            // the editable destination and the hidden source number.
            DataGridViewTextBoxColumn sourceDescColumn = new DataGridViewTextBoxColumn
            {
                ReadOnly = true,
                DataPropertyName = "SourceAsText",
                HeaderText = "Source Channel",
                Width = 130
            };

            dataGridChannelMapping.Columns.Add(sourceDescColumn);

            // Destination Value Mapping
            DataGridViewComboBoxColumn destinationColumn = new DataGridViewComboBoxColumn
            {
                DataSource = channelToTextMappings,
                DisplayMember = "Text",
                ValueMember = "Value",
                DataPropertyName = "Destination",
                HeaderText = "Output Channel",
                DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton,
                DisplayStyleForCurrentCellOnly = true
            };
            dataGridChannelMapping.Columns.Add(destinationColumn);

            // Source (hidden)
            DataGridViewTextBoxColumn sourceColumn = new DataGridViewTextBoxColumn();
            sourceColumn.ReadOnly = true;
            sourceColumn.DataPropertyName = "Source";
            sourceColumn.Visible = false;
            dataGridChannelMapping.Columns.Add(sourceColumn);

            // Rebinding after the columns exist lets each column pick up its property.
            dataGridChannelMapping.DataSource = channelDetails;
            dataGridChannelMapping.Invalidate();
            dataGridChannelMapping.Visible = true;
        }
        /// <summary>
        /// Builds the same column set as the channel grid, using the array lookup; the grid stays
        /// bound to arrayDetails while the columns are replaced.
        /// </summary>
        private void UpdateArrayMappingGridStyles()
        {
            GenerateSourceArrayMappingLookup();
            dataGridArrayMapping.Columns.Clear();
            DataGridViewTextBoxColumn sourceDescColumn = new DataGridViewTextBoxColumn
            {
                ReadOnly = true,
                DataPropertyName = "SourceAsText",
                HeaderText = "Source Array",
                Width = 130
            };
            dataGridArrayMapping.Columns.Add(sourceDescColumn);

            // Destination Value Mapping
            DataGridViewComboBoxColumn destinationColumn = new DataGridViewComboBoxColumn
            {
                DataSource = arrayToTextMappings,
                DisplayMember = "Text",
                ValueMember = "Value",
                DataPropertyName = "Destination",
                HeaderText = "Output Array",
                DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton,
                DisplayStyleForCurrentCellOnly = true
            };
            dataGridArrayMapping.Columns.Add(destinationColumn);

            // Source (hidden)
            DataGridViewTextBoxColumn sourceColumn = new DataGridViewTextBoxColumn
            {
                ReadOnly = true,
                DataPropertyName = "Source",
                Visible = false
            };
            dataGridArrayMapping.Columns.Add(sourceColumn);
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
                    // components owns the tooltip, which InitializeComponent created with it, so
                    // this disposes the tooltip too.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Opens the dialog, binds the data and displays it to the user
        /// for editing.
        /// </summary>
        public Tormera.Core.FiniteStateMachine.Gui.ConfigureResponse Configure()
        {
            Tormera.Core.FiniteStateMachine.Gui.ConfigureResponse result = Tormera.Core.FiniteStateMachine.Gui.ConfigureResponse.Cancel;

            // buttonOK and buttonCancel carry DialogResult values, so either one closes the modal
            // dialog; any result other than OK, including closing the window, gives Cancel.
            DialogResult dlgResult = ShowDialog();

            if (dlgResult == DialogResult.OK)
            {
                result = Tormera.Core.FiniteStateMachine.Gui.ConfigureResponse.OK;
            }

            return result;
        }
        #region Form Events and Properties
        private void buttonNewSource_Click(object sender, EventArgs e)
        {
            // Binding is suspended while the new site is appended and the position moved, so the
            // source panel is not refreshed partway through the change.
            sourceSiteBindingManager.SuspendBinding();
            currentSourceSite = new SourceSite();
            currentVirtualSite.SourceSites.Add(currentSourceSite);
            // Aims the position at the end of the list, where the new site was appended.
            sourceSiteBindingManager.Position = currentVirtualSite.SourceSites.Count;
            // Set the list data source, if this is the first item
            sourceSiteBindingManager.ResumeBinding();
            // With exactly one site the list was unbound before (cleared when it became empty), so
            // the data source is set again, which rewires the binding manager through
            // DataSourceChanged.
            if (currentVirtualSite.SourceSites.Count == 1)
            {
                listSourceSites.DataSource = currentVirtualSite.SourceSites;
            }
        }
        private void buttonDeleteSource_Click(object sender, EventArgs e)
        {
            // A position of -1 means nothing is selected, so nothing is removed.
            int position = sourceSiteBindingManager.Position;
            if (position >= 0)
            {
                sourceSiteBindingManager.SuspendBinding();
                // Removing through the binding manager deletes from the SourceSites collection it
                // wraps.
                sourceSiteBindingManager.RemoveAt(position);
                sourceSiteBindingManager.ResumeBinding();
                // Unbinding an empty list raises DataSourceChanged, which clears the source panel.
                if (currentVirtualSite.SourceSites.Count == 0)
                {
                    listSourceSites.DataSource = null;
                }
            }
        }
        private void myBindingManager_CurrentChanged(object sender, EventArgs e)
        {
            UpdateVirtualSiteBindings();
        }
        private void sourceBindingManager_CurrentChanged(object sender, EventArgs e)
        {
            UpdateSourceSiteBindings();
        }
        private void listSourceSites_DataSourceChanged(object sender, EventArgs e)
        {
            if (listSourceSites.DataSource != null)
            {
                // BindingContext returns the manager for this data source; its CurrentChanged
                // drives UpdateSourceSiteBindings each time the selection moves.
                if (sourceSiteBindingManager != null)
                {
                    sourceSiteBindingManager.CurrentChanged -= new EventHandler(sourceBindingManager_CurrentChanged);
                }
                sourceSiteBindingManager = listSourceSites.BindingContext[listSourceSites.DataSource];
                sourceSiteBindingManager.CurrentChanged += new EventHandler(sourceBindingManager_CurrentChanged);
            }
            else
            {
                currentSourceSite = null;
            }
            UpdateSourceSiteBindings();
        }
        /// <summary>
        /// Rebuilds the shared channel lookup only when it is missing or its length no longer
        /// equals Channels + 1; otherwise the existing entries are kept.
        /// </summary>
        private void GenerateSourceChannelMappingLookup()
        {
            bool mappingRebuiltNeeded = false;
            int numOutputChannels = currentVirtualSite.Channels;

            if (channelToTextMappings == null)
            {
                mappingRebuiltNeeded = true;
            }
            else
            {
                if (channelToTextMappings.Length != numOutputChannels + 1)
                {
                    mappingRebuiltNeeded = true;
                }
            }
            if (mappingRebuiltNeeded == true)
            {
                // Build the table of mappings
                ValueToTextMapping[] mappingTable = new ValueToTextMapping[numOutputChannels + 1];
                for (int i = 0; i < mappingTable.Length; i++)
                {
                    // Entry i holds value i - 1: with 3 output channels the four entries hold -1,
                    // 0, 1 and 2.
                    mappingTable[i] = new ValueToTextMapping(i - 1);
                }
                channelToTextMappings = mappingTable;
            }
        }
        private void GenerateSourceArrayMappingLookup()
        {
            bool mappingRebuiltNeeded = false;
            int numOutputArrays = currentVirtualSite.Arrays;

            if (arrayToTextMappings == null)
            {
                mappingRebuiltNeeded = true;
            }
            else
            {
                if (arrayToTextMappings.Length != numOutputArrays + 1)
                {
                    mappingRebuiltNeeded = true;
                }
            }
            if (mappingRebuiltNeeded == true)
            {
                // Build the table of mappings
                ValueToTextMapping[] mappingTable = new ValueToTextMapping[numOutputArrays + 1];
                for (int i = 0; i < mappingTable.Length; i++)
                {
                    // Same layout as the channel table, with "Array {0}" passed as the text
                    // format; 2 output arrays give values -1, 0 and 1.
                    mappingTable[i] = new ValueToTextMapping(i - 1, "Array {0}");
                }
                arrayToTextMappings = mappingTable;
            }
        }
        /// <summary>
        /// Raised by a row when its destination changes; copies the choice into the selected source
        /// site.
        /// </summary>
        private void ChannelDestinationChanged(object sender, EventArgs e)
        {
            MappingDetails md = sender as MappingDetails;
            if (md != null)
            {
                // Rows were numbered i + 1, so subtracting one gives the array index: the row for
                // channel 3 writes DestinationChannel[2].
                currentSourceSite.DestinationChannel[md.Source - 1] = md.Destination;
            }
        }
        private void ArrayDestinationChanged(object sender, EventArgs e)
        {
            MappingDetails md = sender as MappingDetails;
            if (md != null)
            {
                // Same one-based to zero-based conversion for arrays: the row for array 2 writes
                // DestinationArray[1].
                currentSourceSite.DestinationArray[md.Source - 1] = md.Destination;
            }
        }
        /// <summary>
        /// Bound values are written back on validation, so Channels already holds the new count
        /// here. The lookup then no longer matches Channels + 1 and is rebuilt along with the rows.
        /// </summary>
        private void numericUpDownChannels_Validated(object sender, EventArgs e)
        {
            if (currentSourceSite != null)
            {
                UpdateSourceChannelDetails();
                UpdateChannelMappingGridStyles();
            }
        }
        /// <summary>
        /// Runs after NumberOfChannels has received the new value, so the rows are resized to that
        /// count.
        /// </summary>
        private void numericUpDownSourceChannels_Validated(object sender, EventArgs e)
        {
            UpdateSourceChannelDetails();
        }
        private void numericUpDownSourceArrays_Validated(object sender, EventArgs e)
        {
            UpdateSourceArrayDetails();
        }
        /// <summary>
        /// Arrays already holds the new count here, so the array lookup is rebuilt to Arrays + 1
        /// entries together with the rows.
        /// </summary>
        private void numericUpDownArrays_Validated(object sender, EventArgs e)
        {
            if (currentSourceSite != null)
            {
                UpdateSourceArrayDetails();
                UpdateArrayMappingGridStyles();
            }
        }
        private void numericUpDownSourceChannels_ValueChanged(object sender, EventArgs e)
        {
            // Calls Validate on every value change, not only when focus leaves the control.
            numericUpDownSourceChannels.Validate();
        }
        /// <summary>
        /// Handling DataError keeps the grid from showing its default error dialog. The exception,
        /// when present, is reported silently through the exception-handling helper instead.
        /// </summary>
        private void dataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.Exception != null)
            {
                SubmitToFogbugz.SilentlySubmitException(e.Exception);
            }
        }
        /// <summary>
        /// The setter rebinds the whole dialog to the new site; null disables the top panel and
        /// clears the source panel.
        /// </summary>
        public VirtualSite VirtualSite
        {
            get
            {
                return currentVirtualSite;
            }
            set
            {
                currentVirtualSite = value;
                UpdateVirtualSiteBindings();
            }
        }
        #endregion
    }
}
