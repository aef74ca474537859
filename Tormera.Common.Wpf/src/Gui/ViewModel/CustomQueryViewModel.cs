using System.Collections.ObjectModel;
using System.Windows.Media;

namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>A question put to the user with buttons of its own; Result is the result of the button pressed (null when the query is closed otherwise).</summary>
    public class CustomQueryViewModel : NotifyPropertyChangedBase
    {
        public ImageSource ImageSource { get; set; }

        public string Caption { get; set; }

        public string Message { get; set; }

        public ObservableCollection<CustomQueryButtonViewModel> Buttons { get; } = new ObservableCollection<CustomQueryButtonViewModel>();

        public object Result { get; set; }

        /// <summary>A button of the query: its text, tool tip and the result it gives.</summary>
        public class CustomQueryButtonViewModel
        {
            public CustomQueryButtonViewModel(string text, string toolTip, object result)
            {
                Text = text;
                ToolTip = toolTip;
                Result = result;
            }

            public string Text { get; }

            public string ToolTip { get; }

            public object Result { get; }
        }
    }
}
