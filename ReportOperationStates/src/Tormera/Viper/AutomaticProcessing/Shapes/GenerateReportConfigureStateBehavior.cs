/*
 * Modal dialog that edits the GenerateReportState of a GenerateReportStateShape. The report list
 * sets ReportKey. The format list sets ReportFormat and also sets the fixed extension handler of
 * the ConfigureNaming control. The naming control sets NameHandler. Every change is written into
 * the state when its control raises the change event, so the state is already updated before
 * Configure returns. The constructor loads the current values into the controls first and only
 * then attaches the handlers.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Common.NameHandling;
using Tormera.Core.FiniteStateMachine.Gui;
using Tormera.Devices.DataCollection.Reporting;
using Tormera.Devices.DataCollectionGui.Reporting;
using Tormera.Viper.AutomaticProcessing.Properties;
using CommonResources = Tormera.Common.Gui.CommonResources;

namespace Tormera.Viper.AutomaticProcessing.Shapes
{
    /// <summary>
    ///  Provides the behavior to configure the Generate Report state.
    /// </summary>
    public class GenerateReportConfigureStateBehavior : Form, IConfigureStateBehavior
    {
        /// <summary>
        /// The handlers write into this shape's StateObject directly; the dialog keeps no copy of
        /// the values.
        /// </summary>
        private readonly GenerateReportStateShape myShape;

        private Button buttonOK;
        private Button buttonCancel;
        private ConfigureNaming configureNaming;
        private Label labelReportName;
        private Label labelReportOutput;
        private ComboBox comboBoxOutputFormat;
        private Label labelReportOutputName;
        private ComboBox comboBoxSelectedReport;

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Initializes a new instance of the <see cref="GenerateReportConfigureStateBehavior" /> class.
        /// </summary>
        /// <param name="shape">Specifies the shape that provides the configuration ability.</param>
        /// <param name="reports">Specifies the reports that can be produced.</param>
        public GenerateReportConfigureStateBehavior(GenerateReportStateShape shape, IEnumerable<IReportEntry> reports)
        {
            // Must run first, because the controls used below are created here.
            InitializeComponent();
            myShape = shape;

            // The data source is set before SelectedValue, because selecting by value needs the
            // list. ValueMember "Key" makes SelectedValue the entry's Key, which is matched
            // against the state's ReportKey.
            comboBoxSelectedReport.DataSource = reports;
            comboBoxSelectedReport.DisplayMember = "Name";
            comboBoxSelectedReport.ValueMember = "Key";
            comboBoxSelectedReport.SelectedValue = shape.StateObject.ReportKey;
            // The handler is attached after the list is bound and preselected, so loading does not
            // write a list item back into ReportKey.
            comboBoxSelectedReport.SelectedValueChanged += ReportNameChanged;

            AddStandardNamingItems();

            PrepareOutputFormatSelection();

            // The state's current handler is shown after the selectable items are added, and
            // NamingChanged is hooked last, so loading the value does not write it back.
            configureNaming.AddSelectableNameHandler(CommonResources.StandardLongName, new LongNameHandler());
            configureNaming.NameHandler = myShape.StateObject.NameHandler;
            configureNaming.NamingChanged += OutputNamingChanged;
        }

        /// <summary>
        ///  Called when the naming handler is changed.
        /// </summary>
        /// <param name="sender">The person calling this method.</param>
        /// <param name="e">Information about the event.</param>
        private void OutputNamingChanged(object sender, System.EventArgs e)
        {
            myShape.StateObject.NameHandler = configureNaming.NameHandler;
        }

        /// <summary>
        ///  Handles when the report type is changed.
        /// </summary>
        /// <param name="sender">The method that called this event.</param>
        /// <param name="e">Ignored.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "STRD")]
        private void ReportNameChanged(object sender, System.EventArgs e)
        {
            // Because ValueMember is "Key", SelectedValue holds the entry's key string.
            myShape.StateObject.ReportKey = (string)comboBoxSelectedReport.SelectedValue;
        }

        /// <summary>
        /// Adds the output options.
        /// </summary>
        private void PrepareOutputFormatSelection()
        {
            // Keys are the localized display texts and values are the formats. Two equal display
            // texts would make the initializer throw ArgumentException on the duplicate key.
            var information = new Dictionary<string, ReportOutputFormat>
            {
                { Resources.PortableDocument, ReportOutputFormat.PortableDocument },
                { Resources.ExcelXlsx, ReportOutputFormat.Excel },
                { Resources.TextFile, ReportOutputFormat.Text }
            };

            comboBoxOutputFormat.BindToDictionary(information);
            // The current format is preselected before the handler is attached, so loading it does
            // not trigger OutputFormatChanged.
            comboBoxOutputFormat.SelectedValue = myShape.StateObject.ReportFormat;
            comboBoxOutputFormat.SelectedValueChanged += OutputFormatChanged;

            // Sets the fixed extension for the format the state already has.
            SetConstantNameHandlerByReportType();
        }

        /// <summary>
        ///  Called when the output format has been changed.
        /// </summary>
        /// <param name="sender">The person calling this method.</param>
        /// <param name="e">Information about what changed.</param>
        private void OutputFormatChanged(object sender, System.EventArgs e)
        {
            // The state is updated first because SetConstantNameHandlerByReportType reads the
            // format from the state.
            myShape.StateObject.ReportFormat = (ReportOutputFormat)comboBoxOutputFormat.SelectedValue;
            SetConstantNameHandlerByReportType();
        }

        /// <summary>
        ///  Sets the constant name handler for the report type.
        /// </summary>
        private void SetConstantNameHandlerByReportType()
        {
            // Choosing Excel, for example, fixes the extension "xlsx". A format not listed here
            // leaves the previous fixed handler in place.
            switch (myShape.StateObject.ReportFormat)
            {
                case ReportOutputFormat.Excel:
                    configureNaming.NonConfigurableNameHandler = new ConstantExtensionNameHandler("xlsx");
                    break;

                case ReportOutputFormat.Text:
                    configureNaming.NonConfigurableNameHandler = new ConstantExtensionNameHandler("txt");
                    break;

                case ReportOutputFormat.PortableDocument:
                    configureNaming.NonConfigurableNameHandler = new ConstantExtensionNameHandler("pdf");
                    break;
            }
        }

        #region IConfigureStateBehavior Members

        /// <summary>
        ///  Configure the appropriate method.
        /// </summary>
        /// <returns>Returns ConfigureResponse.OK if configuration was accepted; otherwise ConfigureResponse.Cancel.</returns>
        public ConfigureResponse Configure()
        {
            // Any dialog result other than OK, including closing the window, counts as Cancel. The
            // edits were already written to the state by the change handlers.
            var response = ConfigureResponse.Cancel;

            if (ShowDialog() == DialogResult.OK)
            {
                response = ConfigureResponse.OK;
            }

            return response;
        }
        #endregion

        /// <summary>
        ///  Provides the ability to modify the naming convention.
        /// </summary>
        private void AddStandardNamingItems()
        {
            configureNaming.AddSelectableNameHandler(CommonResources.SiteId, new SiteNameHandler());
            configureNaming.AddSelectableNameHandler(CommonResources.StationId, new StationNameHandler());
            // These are .NET composite format strings; for a date in March, "{0,2:MM} {0:MMMM}"
            // gives "03 March" in an English culture.
            configureNaming.AddSelectableNameHandler(CommonResources.StartDateAndTime, new DateNameHandler("{0,2:MM}{0,2:dd}{0,2:HH}{0,2:mm}"));
            configureNaming.AddSelectableNameHandler(CommonResources.StartYear, new DateNameHandler("{0,4:yyyy}"));
            configureNaming.AddSelectableNameHandler(CommonResources.StartMonthNumericAndText, new DateNameHandler("{0,2:MM} {0:MMMM}"));
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check covers the case
            // where it stays null.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        ///  Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(GenerateReportConfigureStateBehavior));
            buttonOK = new Button();
            buttonCancel = new Button();
            labelReportName = new Label();
            labelReportOutput = new Label();
            comboBoxOutputFormat = new ComboBox();
            labelReportOutputName = new Label();
            configureNaming = new ConfigureNaming();
            comboBoxSelectedReport = new ComboBox();
            SuspendLayout();
            // 
            // buttonOK
            // 
            resources.ApplyResources(buttonOK, "buttonOK");
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Name = "buttonOK";
            buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            resources.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Name = "buttonCancel";
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // labelReportName
            // 
            resources.ApplyResources(labelReportName, "labelReportName");
            labelReportName.Name = "labelReportName";
            // 
            // labelReportOutput
            // 
            resources.ApplyResources(labelReportOutput, "labelReportOutput");
            labelReportOutput.Name = "labelReportOutput";
            // 
            // comboBoxOutputFormat
            // 
            resources.ApplyResources(comboBoxOutputFormat, "comboBoxOutputFormat");
            comboBoxOutputFormat.FormattingEnabled = true;
            comboBoxOutputFormat.Name = "comboBoxOutputFormat";
            // 
            // labelReportOutputName
            // 
            resources.ApplyResources(labelReportOutputName, "labelReportOutputName");
            labelReportOutputName.Name = "labelReportOutputName";
            // 
            // configureNaming
            // 
            resources.ApplyResources(configureNaming, "configureNaming");
            configureNaming.Name = "configureNaming";
            // 
            // comboBoxSelectedReport
            // 
            resources.ApplyResources(comboBoxSelectedReport, "comboBoxSelectedReport");
            comboBoxSelectedReport.FormattingEnabled = true;
            comboBoxSelectedReport.Name = "comboBoxSelectedReport";
            // 
            // GenerateReportConfigureStateBehavior
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(comboBoxSelectedReport);
            Controls.Add(labelReportOutputName);
            Controls.Add(comboBoxOutputFormat);
            Controls.Add(labelReportOutput);
            Controls.Add(labelReportName);
            Controls.Add(configureNaming);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOK);
            Name = "GenerateReportConfigureStateBehavior";
            ResumeLayout(false);
        }
    }
}
