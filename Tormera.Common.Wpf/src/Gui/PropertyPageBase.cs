using System.Windows.Forms;

namespace Tormera.Common.Gui
{
    /// <summary>A WinForms page of settings or details.</summary>
    public class PropertyPageBase : UserControl, IPropertyPage
    {
        public string Caption { get; set; }

        public int Priority { get; set; }
    }
}
