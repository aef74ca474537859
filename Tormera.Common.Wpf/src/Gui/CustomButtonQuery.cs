/*
 * A WinForms question with buttons of its own: the message above a row of buttons, each closing
 * the dialog with its result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Tormera.Common.Gui
{
    public class CustomButtonQuery : ICustomButtonQuery
    {
        /// <summary>
        /// Shown left to right in this order; when it is empty at show time, a single OK button is
        /// used.
        /// </summary>
        private readonly List<CustomQueryButton> _buttons = new List<CustomQueryButton>();

        public CustomButtonQuery()
        {
        }

        /// <summary>
        /// The buttons keep the order in which they are passed.
        /// </summary>
        public CustomButtonQuery(string caption, string message, params CustomQueryButton[] buttons)
        {
            Caption = caption;
            Message = message;
            _buttons.AddRange(buttons);
        }

        public string Caption { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// Replaces any buttons set before. MessageBoxButtons.OK and any value not listed here give
        /// a single OK button. The ampersand makes the next letter the button's access key, as in
        /// Alt+Y for Yes.
        /// </summary>
        public void SetStandardButtons(MessageBoxButtons buttons)
        {
            _buttons.Clear();
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel:
                    _buttons.Add(new CustomQueryButton(DialogResult.OK, "OK"));
                    _buttons.Add(new CustomQueryButton(DialogResult.Cancel, "Cancel"));
                    break;
                case MessageBoxButtons.YesNo:
                    _buttons.Add(new CustomQueryButton(DialogResult.Yes, "&Yes"));
                    _buttons.Add(new CustomQueryButton(DialogResult.No, "&No"));
                    break;
                case MessageBoxButtons.YesNoCancel:
                    _buttons.Add(new CustomQueryButton(DialogResult.Yes, "&Yes"));
                    _buttons.Add(new CustomQueryButton(DialogResult.No, "&No"));
                    _buttons.Add(new CustomQueryButton(DialogResult.Cancel, "Cancel"));
                    break;
                case MessageBoxButtons.RetryCancel:
                    _buttons.Add(new CustomQueryButton(DialogResult.Retry, "&Retry"));
                    _buttons.Add(new CustomQueryButton(DialogResult.Cancel, "Cancel"));
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    _buttons.Add(new CustomQueryButton(DialogResult.Abort, "&Abort"));
                    _buttons.Add(new CustomQueryButton(DialogResult.Retry, "&Retry"));
                    _buttons.Add(new CustomQueryButton(DialogResult.Ignore, "&Ignore"));
                    break;
                default:
                    _buttons.Add(new CustomQueryButton(DialogResult.OK, "OK"));
                    break;
            }
        }

        public DialogResult ShowDialog()
        {
            // The form sizes itself to its content and is disposed once ShowDialog returns.
            using (var form = new Form
            {
                Text = Caption,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false,
                MaximizeBox = false,
                ShowInTaskbar = false,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Padding = new Padding(12),
            })
            {
                var layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true };
                // A maximum height of 0 sets no height limit, so long messages wrap at 480 pixels
                // and the label grows downwards.
                layout.Controls.Add(new Label { Text = Message, AutoSize = true, MaximumSize = new System.Drawing.Size(480, 0) });
                var row = new FlowLayoutPanel { FlowDirection = FlowDirection.LeftToRight, AutoSize = true, Anchor = AnchorStyles.Right };
                foreach (var button in _buttons.DefaultIfEmpty(new CustomQueryButton(DialogResult.OK, "OK")))
                {
                    // Setting DialogResult on a button makes a click close the modal form with
                    // that result. Closing the form from its title bar gives Cancel instead.
                    row.Controls.Add(new Button { Text = button.Text, DialogResult = button.Result, AutoSize = true });
                }

                layout.Controls.Add(row);
                form.Controls.Add(layout);
                // No owner is passed, so CenterParent has no parent window to center on.
                return form.ShowDialog();
            }
        }
    }
}
