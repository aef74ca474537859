/*
 * Shows a settings object in a property grid above Apply, Revert, Delete and an optional custom
 * button (shown when CustomCaption is set). The buttons only raise their events; Apply and Revert
 * are enabled while ApplyAndRevertEnabled is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Tormera.Common.Gui
{
    public class SettingsWrapperControl : UserControl
    {
        private readonly PropertyGrid _grid = new PropertyGrid { Dock = DockStyle.Fill };
        private readonly FlowLayoutPanel _buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
        private readonly Button _apply = new Button { Text = "&Apply", AutoSize = true, Enabled = false };
        private readonly Button _revert = new Button { Text = "&Revert", AutoSize = true, Enabled = false };
        private readonly Button _delete = new Button { Text = "&Delete", AutoSize = true };
        private readonly Button _custom = new Button { AutoSize = true, Visible = false };

        public SettingsWrapperControl()
        {
            _buttons.Controls.AddRange(new Control[] { _apply, _revert, _delete, _custom });
            Controls.Add(_grid);
            Controls.Add(_buttons);
            _apply.Click += (s, e) => OnApply?.Invoke(this, EventArgs.Empty);
            _revert.Click += (s, e) => OnRevert?.Invoke(this, EventArgs.Empty);
            _delete.Click += (s, e) => OnDelete?.Invoke(this, EventArgs.Empty);
            _custom.Click += (s, e) => OnCustom?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler OnApply;

        public event EventHandler OnRevert;

        public event EventHandler OnDelete;

        public event EventHandler OnCustom;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SettingsObject
        {
            get => _grid.SelectedObject;
            set => _grid.SelectedObject = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ApplyAndRevertEnabled
        {
            get => _apply.Enabled;
            set
            {
                _apply.Enabled = value;
                _revert.Enabled = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CustomCaption
        {
            get => _custom.Text;
            set
            {
                _custom.Text = value;
                _custom.Visible = !string.IsNullOrEmpty(value);
            }
        }
    }
}
