using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Tormera.Common.Gui
{
    /// <summary>A menu entry of the front end.</summary>
    public interface IMenuDetails
    {
        string Id { get; }

        string Text { get; }

        string ToolTip { get; }

        ICommand Command { get; }

        object CommandParameter { get; }

        ObservableCollection<IMenuDetails> Children { get; }

        void AddChild(IMenuDetails child);

        /// <summary>This entry or the first below it with the given id.</summary>
        IMenuDetails Find(string id);
    }
}
