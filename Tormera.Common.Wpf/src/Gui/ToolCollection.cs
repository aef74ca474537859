using System.Collections.Generic;
using System.Linq;

namespace Tormera.Common.Gui
{
    /// <summary>The tools an add-in has put on the tool bar, by name.</summary>
    public class ToolCollection : Dictionary<string, ToolDetails>
    {
        public ToolDetails GetDetailsUsingTag(object tag)
        {
            return Values.FirstOrDefault(tool => Equals(tool.Tag, tag));
        }

        public ToolDetails GetFirstTool()
        {
            return Values.FirstOrDefault();
        }
    }
}
