/*
 * Declares Changed and Remove events alongside RequestRemoval and RaiseChanged methods named for
 * raising them.
 */
using System;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Common;

public interface ISingleStudyController
{
    event EventHandler Changed;

    event EventHandler Remove;

    void RequestRemoval();
    void RaiseChanged();
}
