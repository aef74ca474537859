namespace DataCollection.Reporting.Abstractions.PRNFormat
{
    /// <summary>A direction lookup that is filled channel by channel.</summary>
    public interface IDeviceDirectionLookupInternal : IDeviceDirectionLookup
    {
        void Add(int channel, int direction);
    }
}
