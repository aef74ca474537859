/*
 * Supplies the pick lists for the three free-text custom fields on device details. Each property
 * runs a fresh query through the persistence layer on every read, collecting the distinct non-null
 * values stored across all DeviceDetail records. It wraps them in an OptionSet whose entries use
 * the string as both value and display text. Nothing is cached, so a value saved elsewhere shows
 * up the next time the property is read.
 */
using System.Linq;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications.DataModel;
using DorriVia;
namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class CustomItemHelper
{
    private readonly IDataPersistence _persistUsing;

    /// <summary>
    /// The parameterless constructor resolves the persistence service from the object factory; the
    /// other constructor takes it directly.
    /// </summary>
    public CustomItemHelper()
        : this(ObjectFactory.TryGetInstance<IDataPersistence>()) { }

    public CustomItemHelper(IDataPersistence persistUsing)
    {
        _persistUsing = persistUsing;
    }

    public OptionSet<string> DistinctCustomField1Values
    {
        get
        {
            var items = _persistUsing.Query<DeviceDetail, string>(
                f =>
                    f.Select(s => s.CustomStringField1)
                        .OrderBy(s => s)
                        .Where(p => p != null)
                        .Distinct()
            );
            return new OptionSet<string>(items, v => new ListOption<string>(v, v));
        }
    }

    public OptionSet<string> DistinctCustomField2Values
    {
        get
        {
            var items = _persistUsing.Query<DeviceDetail, string>(
                f =>
                    f.Select(s => s.CustomStringField2)
                        .OrderBy(s => s)
                        .Where(p => p != null)
                        .Distinct()
            );
            return new OptionSet<string>(items, v => new ListOption<string>(v, v));
        }
    }

    public OptionSet<string> DistinctCustomField3Values
    {
        get
        {
            var items = _persistUsing.Query<DeviceDetail, string>(
                f =>
                    f.Select(s => s.CustomStringField3)
                        .OrderBy(s => s)
                        .Where(p => p != null)
                        .Distinct()
            );
            return new OptionSet<string>(items, v => new ListOption<string>(v, v));
        }
    }
}
