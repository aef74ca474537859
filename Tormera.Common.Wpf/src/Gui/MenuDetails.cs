using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Tormera.Common.Commands;

namespace Tormera.Common.Gui
{
    /// <summary>
    /// A menu entry of the front end: a heading with children, or an item that starts a command
    /// (with the given parameter); an item takes its text and tool tip from its command.
    /// </summary>
    public class MenuDetails
    {
        public MenuDetails(string id, string text)
        {
            Id = id;
            Text = text;
        }

        public MenuDetails(string id, ICommand command, object commandParameter = null)
        {
            Id = id;
            Command = command;
            CommandParameter = commandParameter;
            Text = (command as IWpfUiCommand)?.Text;
            ToolTip = (command as IWpfUiCommand)?.ToolTip;
        }

        public string Id { get; }

        public string Text { get; }

        public string ToolTip { get; }

        public ICommand Command { get; }

        public object CommandParameter { get; }

        public ObservableCollection<MenuDetails> Children { get; } = new ObservableCollection<MenuDetails>();

        public void AddChild(MenuDetails child)
        {
            UiThread.Run(() => Children.Add(child));
        }

        /// <summary>This entry or the first below it with the given id.</summary>
        public MenuDetails Find(string id)
        {
            return Id == id ? this : Children.Select(child => child.Find(id)).FirstOrDefault(found => found != null);
        }
    }
}
