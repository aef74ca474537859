/*
 * Controller for a Windows Forms export options control holding a folder and export period, with
 * apply and revert.
 */
using System.Windows.Forms;

namespace Tmg
{
    interface IExportOptionsController
    {
        string Folder { get; set; }
        TmgExportPeriod ExportPeriod { get; set; }
        Control View { get; }
        void Apply();
        void Revert();
    }
}
