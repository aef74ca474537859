/*
 * A WinForms user control that carries the caption and priority of a property page; the designer
 * writes neither property into generated code.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Tormera.Common.Gui
{
    /// <summary>A WinForms page of settings or details.</summary>
    public class PropertyPageBase : UserControl, IPropertyPage
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Caption { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Priority { get; set; }
    }
}
