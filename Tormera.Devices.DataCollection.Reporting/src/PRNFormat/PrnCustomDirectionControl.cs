/*
 * Pairs a label describing a compass direction with a combo box holding a one-character code for
 * it. Setting Direction only rewrites the label, while picking or typing in the combo box goes
 * through DirectionCode, which updates the selection and raises DirectionChanged. AllowUserEntry
 * switches the combo box between a fixed list and editable text, and in editable mode accepted
 * typed codes are also added to the list.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Tormera.Common;
using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting.PRNFormat
{
    [SuppressMessage("Microsoft.MaintainabilityRules.NamingRules", "SA1300:Element should begin with upper-case letter", Justification = "Reviewed.")]
    public class PrnCustomDirectionControl : UserControl
    {
        /// <summary>
        /// Rebuilt on every Direction set; the label text is formatted from this value.
        /// </summary>
        private DirectionText direction;
        private bool _allowUserEntry;

        /// <summary>
        /// Raised only when DirectionCode actually changes, never when Direction changes.
        /// </summary>
        public event EventHandler? DirectionChanged;

        public PrnCustomDirectionControl()
            : this(0)
        {
        }

        public PrnCustomDirectionControl(int direction)
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because the Direction setter writes to the label,
            // which does not exist before then.
            Direction = direction;
        }

        public int Direction
        {
            get { return direction.Degrees; }
            set
            {
                direction = new DirectionText(value);
                labelIfDirectionIs.Text = string.Format(CultureInfo.CurrentCulture, Resources.ForDirectionUseCode, direction);
            }
        }

        [Description("Allows the user to enter a new custom direction code.")]
        [DefaultValue(false)]
        public bool AllowUserEntry
        {
            get
            {
                return _allowUserEntry;
            }

            set
            {
                // Skipping unchanged values avoids reapplying the drop-down style.
                if (value == _allowUserEntry)
                {
                    return;
                }

                _allowUserEntry = value;
                AllowUserEntryChanged();
            }
        }

        private void AllowUserEntryChanged()
        {
            var allow = AllowUserEntry;
            // DropDown lets the user type, limited to one character by the designer's MaxLength,
            // while DropDownList allows only listed items.
            comboBoxChoice.DropDownStyle = allow ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
        }

        public string DirectionCode
        {
            get
            {
                return _directionCode;
            }

            set
            {
                // This guard ends the loop in which setting SelectedItem fires
                // SelectedIndexChanged, which assigns the same code back here.
                if (_directionCode == value)
                {
                    return;
                }

                _directionCode = value;
                DirectionCodeChanged(_directionCode);
                RaiseDirectionChanged();
            }
        }

        private void DirectionCodeChanged(string value)
        {
            if (AllowUserEntry)
            {
                // New codes join the list only in entry mode, and empty codes are never added.
                if (!comboBoxChoice.Items.Contains(value) && !string.IsNullOrEmpty(value))
                {
                    comboBoxChoice.Items.Add(value);
                }
            }

            comboBoxChoice.SelectedItem = value;
        }

        private void RaiseDirectionChanged()
        {
            // Copying to a local keeps the null check and the call on the same delegate, even if a
            // handler is removed in between.
            var handler = DirectionChanged;
            if (handler == null)
            {
                return;
            }

            handler(this, EventArgs.Empty);
        }

        private void comboBoxChoice_SelectedIndexChanged(object? sender, EventArgs e)
        {
            var cb = sender as ComboBox;
            if (cb == null)
            {
                return;
            }

            // Interpolation turns a null selection into an empty code rather than null.
            DirectionCode = $"{cb.SelectedItem}";
        }

        private void comboBoxChoice_TextChanged(object? sender, EventArgs e)
        {
            if (!AllowUserEntry)
            {
                return;
            }

            var cb = sender as ComboBox;
            if (cb == null)
            {
                return;
            }

            // Codes are trimmed, and an empty result passes because All is true on no characters.
            // For example, "7" is accepted, while "#" fails and the text goes back to the current
            // code.
            var c = cb.Text.Trim();
            if (!c.All(char.IsLetterOrDigit))
            {
                cb.Text = DirectionCode;
            }
            else
            {
                DirectionCode = c;
            }
        }

        private string _directionCode = string.Empty;

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelIfDirectionIs = new System.Windows.Forms.Label();
            this.comboBoxChoice = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // labelIfDirectionIs
            // 
            this.labelIfDirectionIs.AutoSize = true;
            this.labelIfDirectionIs.Location = new System.Drawing.Point(5, 5);
            this.labelIfDirectionIs.Name = "labelIfDirectionIs";
            this.labelIfDirectionIs.Size = new System.Drawing.Size(142, 13);
            this.labelIfDirectionIs.TabIndex = 0;
            this.labelIfDirectionIs.Text = "If the direction is N use code";
            // 
            // comboBoxChoice
            // 
            this.comboBoxChoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChoice.FormattingEnabled = true;
            this.comboBoxChoice.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "X"});
            this.comboBoxChoice.Location = new System.Drawing.Point(248, 3);
            this.comboBoxChoice.MaxLength = 1;
            this.comboBoxChoice.Name = "comboBoxChoice";
            this.comboBoxChoice.Size = new System.Drawing.Size(48, 21);
            this.comboBoxChoice.TabIndex = 1;
            this.comboBoxChoice.SelectedIndexChanged += new System.EventHandler(this.comboBoxChoice_SelectedIndexChanged);
            this.comboBoxChoice.TextChanged += new System.EventHandler(this.comboBoxChoice_TextChanged);
            // 
            // PrnCustomDirectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxChoice);
            this.Controls.Add(this.labelIfDirectionIs);
            this.Name = "PrnCustomDirectionControl";
            this.Size = new System.Drawing.Size(301, 29);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.MaintainabilityRules.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Reviewed.")]
        private System.Windows.Forms.Label labelIfDirectionIs;
        private System.Windows.Forms.ComboBox comboBoxChoice;
        #endregion
    }
}
