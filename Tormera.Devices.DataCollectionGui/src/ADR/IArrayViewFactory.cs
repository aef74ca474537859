/*
 * Declares a factory that is set up for an AdrDevice through InitializeFactoryForDevice and
 * returns array monitor view models picked by sensor-array type and array number.
 */
using System.Linq.Expressions;
using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Communications.Gui.Devices;
using DorriVia.Binary;
using Tormera.Devices.DataCollection;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Controller;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.ADR;

#region Interfaces

internal interface IArrayViewFactory
{
    void InitializeFactoryForDevice(AdrDevice device);

    ArrayMonitorViewModelBase GetArrayViewModel(
        ADRSensorArrayType arrayType,
        int arrayNumber);
}
#endregion
