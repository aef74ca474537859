/*
 * Base for controllers that edit one device of a fixed type: the non-generic interface property
 * forwards to the typed Device, and subclasses supply commit and revert.
 */
namespace Tormera.Communications;

using System;
using NHibernate.Metadata;
using Tormera.Common;
using Tormera.Common.Conditions;

public abstract class DeviceControllerBase<TDevice> : IDeviceController where TDevice : class, IDevice
{
    protected DeviceControllerBase(ICondition changeCondition)
    {
        HasChanges = changeCondition;
    }

    public NotifyPropertyChangedBase ViewModel { get; protected set; }

    /// <summary>
    /// Setting through the interface accepts only TDevice instances; any other object, and null as
    /// well, throws ArgumentException instead of clearing the device.
    /// </summary>
    object IDeviceController.Device { get => Device; set => Device = value as TDevice ?? throw new ArgumentException("Unsupported device type."); }

    public TDevice Device { get; set; }

    public ICondition HasChanges { get; }

    public abstract void Commit();

    public abstract void Revert();
}
