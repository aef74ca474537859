/*
 * The Miscellaneous page of an ADR 6000: from when on its files are collected.
 */
using System;
using Tormera.Common;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class Adr6000MiscellaneousViewModel : NotifyPropertyChangedBase
{
    private DateTime _collectFilesSince;

    public DateTime CollectFilesSince
    {
        get => _collectFilesSince;
        set => SetField(ref _collectFilesSince, value);
    }
}
