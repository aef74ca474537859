/*
 * Export options view exposing folder and period, with a Changed event plus apply and revert.
 */
using System;
using Tormera.Common.Gui;

namespace Tmg
{
    public interface IExportOptionsView : IRevertAndApply
    {
        event EventHandler Changed;
        string Folder { get; set; }
        TmgExportPeriod ExportPeriod { get; set; }
    }
}
