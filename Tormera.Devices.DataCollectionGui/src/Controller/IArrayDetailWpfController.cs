/*
 * Declares a per-channel array editor that exposes its view's data context, a priority and a
 * HasChanges condition, and applies or discards edits through Commit and Revert.
 */
using Tormera.Common.Conditions;
using Tormera.Common.Gui.ViewModel;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.ADR;
using Tormera.Devices.DataCollectionGui.ADR3500;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Controller;

public interface IArrayDetailWpfController
{
    int ChannelNumber { get; set; }

    object ViewDataContext { get; }

    int Priority { get; set; }

    ICondition HasChanges { get; }

    void Commit();

    void Revert();
}
