using System.Windows.Forms;

namespace Tormera.Common.Gui
{
    /// <summary>A button of a CustomButtonQuery: its text and the result it gives.</summary>
    public class CustomQueryButton
    {
        public CustomQueryButton(DialogResult result, string text)
        {
            Result = result;
            Text = text;
        }

        public DialogResult Result { get; }

        public string Text { get; }
    }
}
