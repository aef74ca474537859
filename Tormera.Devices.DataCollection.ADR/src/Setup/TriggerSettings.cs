namespace Tormera.Devices.DataCollection.ADR.Setup
{
    /// <summary>The trigger operations of a setup (close file, time change and the like), kept as their records.</summary>
    public class TriggerSettings : SetupObjectCollection<TriggerIdentifier>
    {
    }
}
