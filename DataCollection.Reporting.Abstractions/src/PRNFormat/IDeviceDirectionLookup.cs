namespace DataCollection.Reporting.Abstractions.PRNFormat
{
    /// <summary>Gives the direction code written for a channel (numbered from 1).</summary>
    public interface IDeviceDirectionLookup
    {
        string GetDirectionCode(int channel);
    }
}
