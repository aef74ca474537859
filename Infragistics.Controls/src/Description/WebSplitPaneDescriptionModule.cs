/*
 * Registers the split-pane description with a context by forwarding to
 * WebSplitPaneDescriptionMetadata.Register, which also brings in the point description metadata.
 */
using Infragistics;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscateAttribute]
    public class WebSplitPaneDescriptionModule
    {
        public static void Register(Infragistics.Description.TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.WebSplitPaneDescriptionMetadata.Register(context);
        }
        public WebSplitPaneDescriptionModule()
        {
        }
    }
}
