/*
 * Supplies the baud rate choices for binding: every Baud enumeration value, since the filter keeps
 * all, with text from the project resources.
 */
using System.Linq;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications.Properties;

namespace Tormera.Communications.ViewModel
{
    public class CommunicationsHelper
    {
        public ListOption<Baud>[] BaudRateOptions { get; } =
            OptionBuilder.GetValuesFromEnumeration<Baud>(Resources.ResourceManager, f => true).ToArray();
    }
}
