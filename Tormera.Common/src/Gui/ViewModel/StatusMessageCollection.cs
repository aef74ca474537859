using System;
using System.Collections.ObjectModel;
using Microsoft.Extensions.Logging;

namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>Messages shown to the user while an operation runs, each with its level.</summary>
    public class StatusMessageCollection : ObservableCollection<StatusMessage>
    {
        public void AddMessage(string message, LogLevel level)
        {
            var entry = new StatusMessage(message, level, DateTime.Now);
            UiThread.Run(() => Add(entry));
        }

        protected override void ClearItems()
        {
            UiThread.Run(() => base.ClearItems());
        }
    }
}
