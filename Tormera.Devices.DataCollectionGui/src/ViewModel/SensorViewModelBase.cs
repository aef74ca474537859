/*
 * One sensor of an array on the vehicle monitor: its id, the label shown (the id in the device's
 * format), whether it is on now, and how often it went on since the last reset. A short sensor is
 * drawn at half size (short axle sensors and the spacing between two axle sensors).
 */
using Tormera.Common;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public abstract class SensorViewModelBase : NotifyPropertyChangedBase
{
    private string _label;
    private bool _active;
    private int _hitCount;

    protected SensorViewModelBase(int id, bool isShort)
    {
        Id = id;
        IsShort = isShort;
    }

    public int Id { get; }

    public bool IsShort { get; }

    public string Label
    {
        get => _label;
        set => SetField(ref _label, value);
    }

    /// <summary>Whether the sensor is on; each change to on counts a hit.</summary>
    public bool Active
    {
        get => _active;
        set
        {
            if (SetField(ref _active, value) && value)
            {
                HitCount++;
            }
        }
    }

    public int HitCount
    {
        get => _hitCount;
        set => SetField(ref _hitCount, value);
    }
}
