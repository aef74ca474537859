using System.Drawing;
using System.Windows.Input;

namespace Tormera.Common.Gui
{
    /// <summary>A tool on the front end's tool bar: its name, caption, image and the command it starts.</summary>
    public class ToolDetails : NotifyPropertyChangedBase
    {
        private bool _selected;

        public ToolDetails(string name, string caption, Bitmap image, ICommand command, object tag = null)
        {
            Name = name;
            Caption = caption;
            Image = image;
            Command = command;
            Tag = tag;
        }

        public string Name { get; set; }

        public string Caption { get; }

        public Bitmap Image { get; }

        public ICommand Command { get; }

        public object Tag { get; }

        public bool Selected
        {
            get => _selected;
            set => SetField(ref _selected, value);
        }
    }
}
