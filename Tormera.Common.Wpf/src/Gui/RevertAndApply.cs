/*
 * A WinForms pair of buttons, Revert and Apply, for the foot of a settings view. Clicking them
 * raises Revert and Apply; both are enabled while EnableCondition is true (and disabled while it
 * is false or unset).
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Tormera.Common.Conditions;

namespace Tormera.Common.Gui
{
    public class RevertAndApply : UserControl, IRevertAndApply
    {
        /// <summary>
        /// Both buttons start disabled, just as they are while no condition is set.
        /// </summary>
        private readonly Button _revert = new Button { Text = "&Revert", AutoSize = true, Enabled = false };
        private readonly Button _apply = new Button { Text = "&Apply", AutoSize = true, Enabled = false };
        private ICondition _enableCondition;

        public RevertAndApply()
        {
            // In a right-to-left flow the first control added sits furthest right, so Apply ends
            // up at the right edge with Revert to its left.
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.Add(_apply);
            buttons.Controls.Add(_revert);
            Controls.Add(buttons);
            // The events pass on the click's arguments but give this control as the sender, not
            // the button.
            _revert.Click += (s, e) => Revert?.Invoke(this, e);
            _apply.Click += (s, e) => Apply?.Invoke(this, e);
        }

        public event EventHandler Revert;

        public event EventHandler Apply;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ICondition EnableCondition
        {
            get => _enableCondition;
            set
            {
                // The old condition is unhooked first, so a replaced condition no longer enables
                // or disables these buttons.
                if (_enableCondition != null)
                {
                    _enableCondition.ValueChanged -= ShowCondition;
                }

                _enableCondition = value;
                if (_enableCondition != null)
                {
                    _enableCondition.ValueChanged += ShowCondition;
                }

                // The buttons are set at once to match the new condition without waiting for its
                // next change; setting null disables both.
                ShowCondition(this, EventArgs.Empty);
            }
        }

        private void ShowCondition(object sender, EventArgs e)
        {
            var enabled = _enableCondition?.Value ?? false;
            _revert.SafeButtonEnable(enabled);
            _apply.SafeButtonEnable(enabled);
        }
    }
}
