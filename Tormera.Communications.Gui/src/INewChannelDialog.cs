/*
 * Contract for a modal dialog that yields a channel and its ID.
 */
using System.Windows.Forms;

namespace Tormera.Communications.Gui
{
    public interface INewChannelDialog
    {
        IChannel Channel { get; set; }

        string ChannelID { get; }

        DialogResult ShowDialog();
    }
}
