/*
 * Modal form for choosing a connection type with radio buttons, a port from a grid for serial and
 * modem types, and a channel ID. The constructor enables the serial and modem options only when
 * their port tables have rows, and picks the first available type, falling back to IP network.
 * Each radio change goes through SelectType, which records the type in _currentType, binds or
 * clears the grid and loads matching help text. On OK, GetSelectedChannel builds a channel for
 * _currentType and, for port types, loads settings from _allPorts under a name derived from the
 * selected row; the caller then reads Channel and ChannelID.
 */
namespace Tormera.Communications.Gui
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Windows.Forms;

    public class NewChannel : Form, INewChannelDialog
    {
        private GroupBox groupBox1;
        private RadioButton optSerial;
        private RadioButton optModem;
        private Label label1;
        private DataGridView dataGrid1;
        private Button cmdCancel;
        private Button cmdOK;
        private readonly AvailableSerialPorts _oSerial;
        private readonly AvailableModemPorts _oModems;
        /// <summary>
        /// Port settings keyed by display names such as "Com 3" or "Modem on Com 3", the same
        /// strings GetSelectedChannel builds from the grid row.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, PortInfo> _allPorts;
        /// <summary>
        /// Written only by SelectType and read by GetSelectedChannel, so both must use the same
        /// type strings.
        /// </summary>
        private string _currentType;
        private TextBox txtChannelID;
        private Label label2;
        private RadioButton optNetwork;
        private RadioButton optNetwork2;
        private RadioButton optModemBank;
        private System.Windows.Forms.Label labelConnectionInfo;
        private System.ComponentModel.Container components = null;

        public NewChannel (AvailableCommunicationResources availablePorts, int connectionCount)
        {
            // Must run first, because every check below sets properties on controls that it
            // creates.
            this.InitializeComponent();
            if (availablePorts == null)
            {
                throw new ArgumentNullException("availablePorts", Tormera.Communications.Gui.Properties.Resources.AvailablePortsNullNotAllowed);
            }
            _allPorts = availablePorts.AllPorts;

            this._oSerial = availablePorts.SerialPorts;
            this._oModems = availablePorts.ModemPorts;
            // A type can be chosen only when at least one port of that kind was found.
            optSerial.Enabled = (this._oSerial.SerialPortsTable.Rows.Count > 0);
            optModem.Enabled = (this._oModems.ModemPortsTable.Rows.Count > 0);
            // SelectType is called directly because optSerial is already checked by
            // InitializeComponent, and setting Checked to its current value raises no
            // CheckedChanged.
            if (optSerial.Enabled)
            {
                SelectType("Serial");
                optSerial.Checked = true;
            }
            else if (optModem.Enabled)
            {
                this.SelectType("Modem");
                optModem.Checked = true;
            }
            else
            {
                this.SelectType("IPNetwork");
                optNetwork.Checked = true;
            }
            // The ID box starts with a numbered suggestion; for example, a count of 2 gives a name
            // built from 3.
            txtChannelID.Text = SuggestedChannelName(connectionCount);
        }

        public IChannel Channel { get; set; }

        public string ChannelID { get { return txtChannelID.Text; } }

        /// <summary>
        /// Sets up the form for one type: serial, modem and modem-bank bind a read-only port table
        /// to the grid, and the network types clear and disable it.
        /// </summary>
        private void SelectType(string type)
        {
            _currentType = type;

            switch (type)
            {
               case "Serial":
                    dataGrid1.Enabled = true;
                    dataGrid1.DataSource = this._oSerial.SerialPortsTable;
                    dataGrid1.ReadOnly = true;
                    label1.Text = Tormera.Communications.Gui.Properties.Resources.SelectSerialPort;
                    break;
                case "Modem":
                    dataGrid1.Enabled = true;
                    label1.Text = Tormera.Communications.Gui.Properties.Resources.SelectModem;
                    dataGrid1.DataSource = this._oModems.ModemPortsTable;
                    dataGrid1.ReadOnly = true;
                    break;
                case "ModemBank":
                    dataGrid1.Enabled = true;
                    label1.Text = Tormera.Communications.Gui.Properties.Resources.SelectModemsToAddToBank;
                    dataGrid1.DataSource = this._oModems.ModemPortsTable;
                    dataGrid1.ReadOnly = true;
                    break;
                // Network types have no port to pick, so the grid is emptied and disabled.
                case "IPNetwork":
                case "PermanentNetworkConnection":
                case "DialUpNetworkConnection":
                    dataGrid1.DataSource = null;
                    dataGrid1.Enabled = false;
                    break;
            }

            // The help text key is the type name plus "Information", for example "Serial" gives
            // "SerialInformation", looked up in the current UI culture.
            ResourceManager res_man = new ResourceManager("Tormera.Communications.Gui.ConnectionInfo", System.Reflection.Assembly.GetExecutingAssembly());
            labelConnectionInfo.Text = res_man.GetString(type + "Information", CultureInfo.CurrentCulture);

            this.Refresh();
        }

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewChannel));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.optNetwork2 = new System.Windows.Forms.RadioButton();
            this.optNetwork = new System.Windows.Forms.RadioButton();
            this.optModemBank = new System.Windows.Forms.RadioButton();
            this.optModem = new System.Windows.Forms.RadioButton();
            this.optSerial = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGrid1 = new System.Windows.Forms.DataGridView();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.txtChannelID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelConnectionInfo = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.optNetwork2);
            this.groupBox1.Controls.Add(this.optNetwork);
            this.groupBox1.Controls.Add(this.optModemBank);
            this.groupBox1.Controls.Add(this.optModem);
            this.groupBox1.Controls.Add(this.optSerial);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // optNetwork2
            // 
            resources.ApplyResources(this.optNetwork2, "optNetwork2");
            this.optNetwork2.Name = "optNetwork2";
            this.optNetwork2.CheckedChanged += new System.EventHandler(this.optNetwork2_CheckedChanged);
            // 
            // optNetwork
            // 
            resources.ApplyResources(this.optNetwork, "optNetwork");
            this.optNetwork.Name = "optNetwork";
            this.optNetwork.CheckedChanged += new System.EventHandler(this.optNetwork_CheckedChanged);
            // 
            // optModemBank
            // 
            resources.ApplyResources(this.optModemBank, "optModemBank");
            this.optModemBank.Name = "optModemBank";
            this.optModemBank.CheckedChanged += new System.EventHandler(this.optModemBank_CheckedChanged);
            // 
            // optModem
            // 
            resources.ApplyResources(this.optModem, "optModem");
            this.optModem.Name = "optModem";
            this.optModem.CheckedChanged += new System.EventHandler(this.optModem_CheckedChanged);
            // 
            // optSerial
            // 
            resources.ApplyResources(this.optSerial, "optSerial");
            this.optSerial.Checked = true;
            this.optSerial.Name = "optSerial";
            this.optSerial.TabStop = true;
            this.optSerial.CheckedChanged += new System.EventHandler(this.optSerial_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Name = "label1";
            // 
            // dataGrid1
            // 
            resources.ApplyResources(this.dataGrid1, "dataGrid1");
            this.dataGrid1.DataMember = "";
            this.dataGrid1.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid1.Name = "dataGrid1";
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // txtChannelID
            // 
            resources.ApplyResources(this.txtChannelID, "txtChannelID");
            this.txtChannelID.Name = "txtChannelID";
            this.txtChannelID.TextChanged += new System.EventHandler(this.txtChannelID_TextChanged);
            this.txtChannelID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChannelID_KeyPress);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // labelConnectionInfo
            // 
            resources.ApplyResources(this.labelConnectionInfo, "labelConnectionInfo");
            this.labelConnectionInfo.Name = "labelConnectionInfo";
            // 
            // NewChannel
            // 
            this.AcceptButton = this.cmdOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.cmdCancel;
            this.ControlBox = false;
            this.Controls.Add(this.labelConnectionInfo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtChannelID);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewChannel";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Each handler maps its radio button to the type string shared by SelectType and
        /// GetSelectedChannel; optNetwork2 maps to "PermanentNetworkConnection".
        /// </summary>
        private void optSerial_CheckedChanged(object sender, EventArgs e)
        { SelectType("Serial"); }

        private void optModem_CheckedChanged(object sender, EventArgs e)
        { SelectType("Modem"); }


        private void optModemBank_CheckedChanged(object sender, EventArgs e)
        { SelectType("ModemBank"); }

        private void optNetwork_CheckedChanged(object sender, EventArgs e)
        { SelectType("IPNetwork"); }

        private void optNetwork2_CheckedChanged(object sender, EventArgs e)
        { SelectType("PermanentNetworkConnection"); }


        /// <summary>
        /// Setting DialogResult explicitly makes ShowDialog return Cancel, so the command adds
        /// nothing.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close(); 
        }

        /// <summary>
        /// Channel is built before the form closes, so it is already set when ShowDialog returns OK
        /// through cmdOK's DialogResult.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        { Channel = GetSelectedChannel(); this.Close(); }


        /// <summary>
        /// Builds a new channel object for _currentType. Port types read column 0 of the current
        /// grid row as the port; a value of 3 gives "Com 3" for serial and "Modem on Com 3" for
        /// modem or modem bank. Network types leave the name empty, so they skip the settings step
        /// and keep their default settings.
        /// </summary>
        private IChannel GetSelectedChannel()
        {
            string ChannelName = "";
            string com;
            PortInfo pi = null;
            IChannel channel = null;

            switch (_currentType)
            {
                case "Serial":
                    channel = new RS232Channel();
                    com = Convert.ToString(dataGrid1[0, dataGrid1.CurrentCell.RowIndex].Value, CultureInfo.CurrentCulture);
                    ChannelName = "Com " + com;
                    break;
                case "Modem":
                    channel = new ModemChannel();
                    com = Convert.ToString(dataGrid1[0, dataGrid1.CurrentCell.RowIndex].Value, CultureInfo.CurrentCulture);
                    ChannelName = "Modem on Com " + com;
                    break;
                case "ModemBank":
                    channel = new ModemChannel();
                    com = Convert.ToString(dataGrid1[0, dataGrid1.CurrentCell.RowIndex].Value, CultureInfo.CurrentCulture);
                    ChannelName = "Modem on Com " + com;
                    break;
                case "IPNetwork":
                    channel = new TcpChannel();
                    ChannelName = "";
                    break;
                case "PermanentNetworkConnection":
                    channel = new PermanentNetworkConnection();
                    ChannelName = "";
                    break;
            }

            // Stored settings are applied only to port-based channels, which are the only ones
            // given a name.
            if (ChannelName.Length > 0)
            {
                if (_allPorts.ContainsKey(ChannelName))
                {
                    pi = _allPorts[ChannelName];
                }

                // The saved settings text is parsed into the channel first, and RefreshSettings
                // runs only after those values are in place.
                channel.Settings.Parse(pi.Settings);
                channel.RefreshSettings();
            }

            return channel;
        }

        private void txtChannelID_TextChanged(object sender, EventArgs e)
        {
            // An empty ID disables OK, so the user cannot confirm without a name.
            cmdOK.Enabled = (txtChannelID.Text.Length > 0);
        }

        private void txtChannelID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is marked handled so the text box does not process it, and it then acts as a
            // click on OK.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                cmdOK.PerformClick();
            }
        }

        /// <summary>
        /// The number in the suggested name is one past the existing channel count, filled into the
        /// Channels___ resource pattern.
        /// </summary>
        private string SuggestedChannelName(int existingChannelCount)
        {
            return string.Format(CultureInfo.CurrentCulture,
                Tormera.Communications.Gui.Properties.Resources.Channels___,
                existingChannelCount + 1);
        }
        /// <summary>
        /// Routes the interface's ShowDialog to the form's own modal ShowDialog.
        /// </summary>
        DialogResult INewChannelDialog.ShowDialog() => ShowDialog();
    }
}
