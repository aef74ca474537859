/*
 * Declares the view that edits the base and download folders and whether files are imported after
 * download; it raises FolderChanged and ImportAfterDownloadChanged separately so a listener can
 * react to each setting on its own.
 */
using System;
using Tormera.Common;
using Tormera.Common.Extensions;
using Tormera.Common.Gui;
using Tormera.Communications;
using Tormera.Communications.Gui;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.Devices;
using Tormera.Communications.PackageExceptions;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.ADR;
using Tormera.Devices.DataCollectionGui.ADR3500;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Common;

internal interface IPollingSettingsView : IPropertyPage
{
    event EventHandler FolderChanged;
    event EventHandler ImportAfterDownloadChanged;

    string BaseFolder { get; set; }
    string DownloadFolder { get; set; }
    bool ImportAfterDownload { get; set; }
}
