using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Tormera.Common.Commands;

namespace Tormera.Common.Gui
{
    /// <summary>
    /// A menu entry of the front end: a heading with children, or an item that starts a command
    /// (with the given parameter); an item without its own text takes text and tool tip from its command.
    /// </summary>
    public class MenuDetails : IMenuDetails, INotifyPropertyChanged
    {
        public MenuDetails(string id, string text)
            : this(id, text, null, null)
        {
        }

        public MenuDetails(string id, ICommand command, object commandParameter = null)
            : this(id, (command as IWpfUiCommand)?.Text, command, commandParameter)
        {
            ToolTip = (command as IWpfUiCommand)?.ToolTip;
        }

        public MenuDetails(string id, string text, ICommand command, object commandParameter)
        {
            Id = id;
            Text = text;
            Command = command;
            CommandParameter = commandParameter;
        }

        public string Id { get; }

        public string Text { get; private set; }

        /// <summary>
        /// The text shown, changed while the menu is in use (e.g. a Save entry naming its file).
        /// </summary>
        public string Caption
        {
            get => Text;
            set
            {
                Text = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Text)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string ToolTip { get; set; }

        public ICommand Command { get; }

        public object CommandParameter { get; }

        public ObservableCollection<IMenuDetails> Children { get; } = new ObservableCollection<IMenuDetails>();

        public void AddChild(IMenuDetails child)
        {
            UiThread.Run(() => Children.Add(child));
        }

        public IMenuDetails Find(string id)
        {
            return Id == id ? this : Children.Select(child => child.Find(id)).FirstOrDefault(found => found != null);
        }
    }
}
