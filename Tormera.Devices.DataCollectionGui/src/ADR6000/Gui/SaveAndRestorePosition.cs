/*
 * Saves a TextBox's selection start and length when created, and puts both back when Restore is
 * called. Code can then rewrite the box's text without losing the caret position.
 */
using System.Windows.Forms;

namespace Tormera.Devices.DataCollectionGui.ADR6000.Gui
{
    internal class SaveAndRestorePosition
    {
        private int start;
        private int length;
        private TextBox box;

        public SaveAndRestorePosition( TextBox textBox )
        {
            start = textBox.SelectionStart;
            length = textBox.SelectionLength;
            box = textBox;
        }

        /// <summary>
        /// Restores the saved numbers as they are, even if the text is now shorter.
        /// </summary>
        public void Restore()
        {
            box.SelectionStart = start;
            box.SelectionLength = length;
        }
    }
}
