/*
 * Dialog that lists processing templates in a drop-down and shows the chosen one's description
 * beneath it. Templates must be added through AddTemplate before the form loads, because the Load
 * handler binds the list as the combo's data source. The caller reads ConfigurationString after
 * the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tormera.Core.FiniteStateMachine.Gui.Properties;

namespace Tormera.Core.FiniteStateMachine.Gui
{
    public class NewProcessConfiguration : Form
    {
        private ComboBox comboTemplate;
        private Label labelGenerate;
        private Button buttonCancel;
        private Button buttonOK;
        private Label labelDescription;
        /// <summary>
        /// Bound as the combo's DataSource in the Load handler, so entries are expected to be added
        /// before the dialog is shown.
        /// </summary>
        private readonly List<IProcessingTemplate> _templateItems = new List<IProcessingTemplate>();
        private IContainer components = null;

        public NewProcessConfiguration()
        {
            InitializeComponent();
        }

        public string ConfigurationString
        {
            get
            {
                var getConfiguration = comboTemplate.SelectedItem as IProcessingTemplate;
                // Requires a selected template; with no selection getConfiguration is null and
                // this access throws.
                return getConfiguration.ConfigurationString;
            }
        }

        /// <summary>
        /// Always returns true; duplicates are not checked and would appear twice.
        /// </summary>
        public bool AddTemplate(IProcessingTemplate template)
        {
            _templateItems.Add(template);
            comboTemplate.Refresh();

            return true;
        }

        private void comboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedTemplate = comboTemplate.SelectedItem as IProcessingTemplate;

            if (selectedTemplate != null)
            {
                // The label keeps its previous text when the selection is not a template.
                labelDescription.Text = selectedTemplate.Description;
            }
        }

        private void NewProcessConfiguration_Load(object sender, EventArgs e)
        {
            // Binding at Load picks up every template added so far, and DisplayMember shows each
            // one's DisplayName property.
            comboTemplate.DataSource = _templateItems;
            comboTemplate.DisplayMember = "DisplayName";
        }

        #region Controls

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(NewProcessConfiguration));
            comboTemplate = new ComboBox();
            labelGenerate = new Label();
            buttonCancel = new Button();
            buttonOK = new Button();
            labelDescription = new Label();

            SuspendLayout();

            // comboTemplate

            comboTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            comboTemplate.FormattingEnabled = true;
            comboTemplate.Location = new Point(6, 40);
            comboTemplate.Name = "comboTemplate";
            comboTemplate.Size = new Size(400, 21);
            comboTemplate.TabIndex = 1;
            comboTemplate.SelectedIndexChanged += comboTemplate_SelectedIndexChanged;

            // labelGenerate

            labelGenerate.Location = new Point(3, 9);
            labelGenerate.Name = "labelGenerate";
            labelGenerate.Size = new Size(403, 27);
            labelGenerate.TabIndex = 0;
            labelGenerate.Text = Resources.GenerateNewProcessing;

            // buttonCancel

            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(222, 248);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(88, 24);
            buttonCancel.TabIndex = 3;
            buttonCancel.Text = Resources.Cancel;

            // buttonOK

            buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(318, 248);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(88, 24);
            buttonOK.TabIndex = 4;
            buttonOK.Text = @"&OK";

            // labelDescription

            labelDescription.Location = new Point(6, 66);
            labelDescription.Name = "labelDescription";
            labelDescription.Size = new Size(400, 179);
            labelDescription.TabIndex = 2;
            labelDescription.Text = "label1";

            // NewProcessConfiguration

            AcceptButton = buttonOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ClientSize = new Size(409, 275);
            Controls.Add(labelDescription);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOK);
            Controls.Add(comboTemplate);
            Controls.Add(labelGenerate);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NewProcessConfiguration";
            StartPosition = FormStartPosition.CenterParent;
            Text = Resources.NewProcessing;
            Load += NewProcessConfiguration_Load;
            ResumeLayout(false);
        }

        #endregion
    }
}
