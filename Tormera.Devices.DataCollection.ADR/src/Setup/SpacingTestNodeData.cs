namespace Tormera.Devices.DataCollection.ADR.Setup
{
    /// <summary>The data of a class tree node that tests an axle spacing: its four bytes, kept as they are.</summary>
    public class SpacingTestNodeData : ClassTreeGenericNodeData
    {
    }
}
